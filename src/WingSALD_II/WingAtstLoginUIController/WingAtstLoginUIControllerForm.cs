namespace WingSALD_II.WingAtstLoginUIController
{
    using System.Windows.Forms;

    /// <summary>
    /// 機種共用のログインUIフォーム基底.
    /// </summary>
    public class WingAtstLoginUIControllerForm : Form
    {
    }
}
