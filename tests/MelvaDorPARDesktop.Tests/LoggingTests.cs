/*
 * Checks three things: a logger with a folder writes its log there; it copies files there only
 * when file logging is on; and a logger without a folder writes nothing.
 */
using System;
using System.IO;
using MelvaDor.PARDesktop.Logging;
using Xunit;

namespace MelvaDor.PARDesktop.Tests
{
    public class LoggingTests
    {
        private static string NewFolder()
        {
            // This is only a unique path under the temp folder and the folder is not created here,
            // so the logger has to make it for the later reads to succeed.
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        }

        [Fact]
        public void ALoggerWithAFolderWritesItsMessagesToTheApplicationLog()
        {
            string folder = NewFolder();
            ILogger logger = LoggerManager.ConfigureLogger(null, folder, "LogTestApp", true, false);

            logger.InfoFormat("Opened {0}", "Smith.zap");

            // FileShare.ReadWrite lets the read succeed while the logger may still hold the log
            // open for writing.
            using (var log = new StreamReader(new FileStream(Path.Combine(folder, "LogTestApp.log"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                Assert.Contains("Opened Smith.zap", log.ReadToEnd());
            }
        }

        [Fact]
        public void LogFileSavesACopyOnlyWhenFileLoggingIsOn()
        {
            string folder = NewFolder();
            var logger = new Logger(folder, "CopyTestApp", true, true);
            logger.LogFile("<REPORT/>", "Smith", "Save", "xml");
            // The copy's name ends in _App_Step_Name.ext, here _CopyTestApp_Save_Smith.xml; the
            // wildcard covers whatever comes before that.
            string copy = Assert.Single(Directory.GetFiles(folder, "*_CopyTestApp_Save_Smith.xml"));
            Assert.Equal("<REPORT/>", File.ReadAllText(copy));

            string quietFolder = NewFolder();
            new Logger(quietFolder, "QuietTestApp", true, false).LogFile("<REPORT/>", "Smith", "Save", "xml");
            Assert.Empty(Directory.GetFiles(quietFolder, "*.xml"));
        }

        [Fact]
        public void ConfigureLoggerWithoutAFolderGivesALoggerThatWritesNothing()
        {
            var logger = (Logger)LoggerManager.ConfigureLogger(null, null, "NoFolderApp", true, true);
            // Counting the files in the current directory catches a write that lands there for
            // want of a folder.
            int filesBefore = Directory.GetFiles(Environment.CurrentDirectory).Length;

            logger.InfoFormat("Opened {0}", "Smith.zap");
            logger.LogFile("<REPORT/>", "Smith", "Save", "xml");

            Assert.False(logger.IsInfoEnabled);
            Assert.Equal(filesBefore, Directory.GetFiles(Environment.CurrentDirectory).Length);
            // Given an existing logger, ConfigureLogger returns that same instance and ignores the
            // new folder and name.
            Assert.Same(logger, LoggerManager.ConfigureLogger(logger, NewFolder(), "OtherApp", true, true));
        }
    }
}
