/*
 * Wraps a log4net logger named "common" behind a single, lazily created instance. Text is routed
 * to the level that matches a LogType, and exceptions are flattened into one line at debug level.
 */
using System;
using log4net;
using System.Text;
using System.Diagnostics;

namespace Beldevo.Year_2020_Rep.Common
{
    /// <summary>
    /// 日志写入帮助
    /// </summary>
    public class LogHelper
    {
        /// <summary>
        /// 日志操作类
        /// </summary>
        private ILog logger = null;

        /// <summary>
        /// 单例实例
        /// </summary>
        private static LogHelper m_LogHelper;

        /// <summary>
        /// 构造函数
        /// </summary>
        private LogHelper()
        {
            // Output therefore follows whatever log4net configuration applies to the logger name
            // "common".
            logger = LogManager.GetLogger("common");
        }

        #region 公共方法 
        /// <summary>
        /// 日志生成
        /// </summary>
        /// <returns></returns>
        public static LogHelper GetLogHelper()
        {
            // The instance is built on the first call; every later call returns that same object.
            if (m_LogHelper == null)
            {
                m_LogHelper = new LogHelper();
            }
            return m_LogHelper;
        }

        /// <summary>
        /// Log记录
        /// </summary>
        /// <param name="logtype"></param>
        /// <param name="strText"></param>
        /// <returns></returns>
        public bool Writelog(LogType logtype, string strText)
        {
            try
            {
                switch (logtype)
                {
                    case LogType.Info:
                        logger.Info(strText);
                        break;
                    case LogType.debugformat:
                        // The text is wrapped in seven asterisks on each side; for example, "abc"
                        // is logged as "*******abc*******".
                        logger.DebugFormat("*******{0}*******", strText);
                        break;
                    case LogType.Error:
                        logger.Error(strText);
                        break;
                    case LogType.Fatal:
                        logger.Fatal(strText);
                        break;
                    case LogType.Warn:
                        logger.Warn(strText);
                        break;
                }
                return true;
            }
            catch
            {
                // Any exception thrown by the logger is swallowed and reported only as false.
                return false;
            }
        }

        /// <summary>
        /// 异常写入
        /// </summary>
        /// <param name="ex"></param>
        public void WriteException(Exception ex)
        {
            if (ex != null)
            {
                StringBuilder builder = new StringBuilder();
                // Both literal backslash-n sequences and real newlines are removed so the entry
                // stays on one line. Source follows the message directly, then a "|" separator and
                // the flattened stack trace.
                builder.Append(ex.Message.Replace("\\n", "").Replace("\n", ""));
                builder.Append(ex.Source);
                builder.Append("|");
                builder.Append(ex.StackTrace.Replace("\\n", "").Replace("\n", ""));
                // Exceptions go to the Debug level, so they appear only where log4net has Debug
                // enabled for this logger.
                Writelog(LogType.debugformat, builder.ToString());
            }
        }
        #endregion
    }
}
