namespace SelbeBex.Common
{
    /// <summary>
    /// 记录器记录类型
    /// </summary>
    public enum LoggerType
    {
        /// <summary>
        /// 错误
        /// </summary>
        Error,
        /// <summary>
        /// 警告
        /// </summary>
        Warning,
        /// <summary>
        /// 信息
        /// </summary>
        Information
    }
}
