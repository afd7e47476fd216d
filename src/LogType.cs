/*
 * Selects the log4net level LogHelper.Writelog writes to; debugformat also wraps the text.
 */
namespace Beldevo.Year_2020_Rep.Common
{
    using log4net;

    /// <summary>
    /// 日志种类
    /// </summary>
    public enum LogType
    {
        Info,
        debugformat,
        Error,
        Fatal,
        Warn
    }
}
