namespace WingSALD_II.WingAtstLoginUIController
{
    using WingSALD_II.WingAtstLoginUI;

    /// <summary>
    /// 機種共用の隠しフォーム基底.
    /// </summary>
    public class WingAtstHiddenUIController : WingAtstHiddenUIForm
    {
    }
}
