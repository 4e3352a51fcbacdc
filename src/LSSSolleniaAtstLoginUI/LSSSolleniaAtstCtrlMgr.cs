namespace WingSALD_II.LSSSolleniaAtstLoginUI
{
    using AxLSSSolleniaAtstExLib;
    using WingSALD_II.LSSSmzAtstLoginUI;

    /// <summary>
    /// Sollenia機種のATSTコントロール メソッドマネージャ.
    /// </summary>
    public class LSSSolleniaAtstCtrlMgr : LSSSmzAtstCtrlMgr
    {
        /// <summary>
        /// コンストラクタ.
        /// </summary>
        /// <param name="form">親フォーム.</param>
        /// <param name="ctrl">ATSTコントロール.</param>
        public LSSSolleniaAtstCtrlMgr(System.Windows.Forms.Form form, AxLSSSolleniaAtstEx ctrl)
            : base(form, ctrl)
        {
        }
    }
}
