/*
 * Sends LogHelper's events to an in-memory appender, then checks the level, logger name and
 * message layout for a plain line and for an exception.
 */
using System;
using System.Linq;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Core;
using Xunit;

namespace Beldevo.Year_2020_Rep.Common.Tests
{
    public class LogHelperTests
    {
        [Fact]
        public void WritesLinesAndExceptionsToTheCommonLogger()
        {
            var appender = new MemoryAppender();
            // Attaches the appender to the repository that LogHelper's assembly uses, so its
            // events are captured.
            BasicConfigurator.Configure(LogManager.GetRepository(typeof(LogHelper).Assembly), appender);

            Assert.True(LogHelper.GetLogHelper().Writelog(LogType.Info, "exported 3 tables"));
            try
            {
                throw new InvalidOperationException("line one\nline two");
            }
            catch (Exception ex)
            {
                LogHelper.GetLogHelper().WriteException(ex);
            }

            var events = appender.GetEvents();
            var info = events.Single(e => e.RenderedMessage == "exported 3 tables");
            Assert.Equal(Level.Info, info.Level);
            Assert.Equal("common", info.LoggerName);
            var exception = events.Single(e => e.RenderedMessage.Contains("line one"));
            Assert.Equal(Level.Debug, exception.Level);
            // The exception message is logged at Debug with its newline removed and seven
            // asterisks on each side.
            Assert.StartsWith("*******line oneline two", exception.RenderedMessage);
            Assert.EndsWith("*******", exception.RenderedMessage);
        }
    }
}
