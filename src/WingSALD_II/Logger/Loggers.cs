namespace WingSALD_II.Logger
{
    using log4net;

    /// <summary>
    /// 共用ロガー.
    /// </summary>
    public static class Loggers
    {
        /// <summary>
        /// サービスログ.
        /// </summary>
        public static readonly ILog ServiceLogger = LogManager.GetLogger(typeof(Loggers));
    }
}
