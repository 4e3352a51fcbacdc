/*
 * Keeps a single process-wide slot for the hidden form that all models share. The holder is
 * created once at type initialization. The property can be read and replaced by any caller without
 * locking, so the last assignment wins, and null means that no form is registered.
 */
namespace WingSALD_II.WingAtstLoginUI
{
    /// <summary>
    /// 機種共用の隠しForm用のシングルトン.
    /// </summary>
    public sealed class WingAtstHiddenUIFormSingleton
    {
        #region プロパティ
        /// <summary>
        /// シングルトンのインスタンスを取得.
        /// </summary>
        public static WingAtstHiddenUIFormSingleton Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// 全機種で共有する隠しフォーム.
        /// </summary>
        public WingAtstHiddenUIForm WingAtstHiddenUIFormInstance { get; set; }
        #endregion

        #region メソッド
        /// <summary>
        /// コピーを禁止.
        /// </summary>
        private WingAtstHiddenUIFormSingleton()
        {
        }
        #endregion

        #region インスタンス
        /// <summary>
        /// インスタンス（プリロード）.
        /// </summary>
        private static readonly WingAtstHiddenUIFormSingleton _instance
            = new WingAtstHiddenUIFormSingleton();
        #endregion
    }
}
