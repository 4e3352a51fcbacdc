namespace WingSALD_II.WingAtstLoginUI
{
    using System.Windows.Forms;

    /// <summary>
    /// 機種共用の隠しフォーム.
    /// </summary>
    public class WingAtstHiddenUIForm : Form
    {
    }
}
