namespace WingSALD_II.WingAtstLoginUIController
{
    using System.Windows.Forms;

    /// <summary>
    /// 機種共用のロックUIフォーム基底.
    /// </summary>
    public class WingAtstLockingUIControllerForm : Form
    {
    }
}
