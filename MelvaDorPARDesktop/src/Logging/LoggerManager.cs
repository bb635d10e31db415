/*
 * Sets up log4net in code instead of from a config file. ConfigureRollingFileLogger builds a
 * date-rolled file appender and attaches it to a logger named after the application and to the
 * root of the default repository. It also sets the repository threshold and passes the repository
 * to BasicConfigurator. GetLogger then returns loggers from that repository, and ConfigureLogger
 * chooses between a working Logger and an inert one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Core;
using log4net.Layout;
using log4net.Repository.Hierarchy;

namespace MelvaDor.PARDesktop.Logging
{
    [ComVisible(false)]
    public  class LoggerManager
    {        
        public static void ConfigureRollingFileLogger(string logFolder, string applicationName, bool logActivity)
        {
            if(!Directory.Exists(logFolder))
            {
                // A missing folder is reported as ArgumentNullException, with the path in the
                // message; Logger creates the folder first to avoid this.
                throw new ArgumentNullException("logFolder", (string.Format("{0} does not exist", logFolder)));
            }

            if (string.IsNullOrEmpty(applicationName))
            {
                throw new ArgumentNullException("applicationName", "applicationName is null!");
            }

            // Date mode starts a new log file when the date changes, using the appender's default
            // date pattern.
            var rollingFileAppender = ConfigureRollingFileAppender(logFolder, applicationName, RollingFileAppender.RollingMode.Date);
            IList<IAppender> appenders = new List<IAppender> {rollingFileAppender};
            var hierarchy = ConfigureHierarchy(applicationName, logActivity, appenders);

            BasicConfigurator.Configure(hierarchy);
        }

        private static Hierarchy ConfigureHierarchy(string applicationName, bool logActivity,
                                                    IEnumerable<IAppender> appenders)
        {
            // The default repository is shared by the whole process, so the threshold and
            // appenders set here reach every logger taken from it.
            var hierarchy = (Hierarchy)LogManager.GetRepository();

            var hierarchyLogger = hierarchy.LoggerFactory.CreateLogger(hierarchy, applicationName);
            hierarchyLogger.Parent = hierarchy.Root;
            hierarchy.Threshold = GetThreshold(logActivity);
            hierarchyLogger.Hierarchy = hierarchy;

            foreach (var appender in appenders)
            {
                hierarchyLogger.AddAppender(appender);
                hierarchy.Root.AddAppender(appender);
            }
            return hierarchy;
        }

        private static RollingFileAppender ConfigureRollingFileAppender(string logFolder, string applicationName, RollingFileAppender.RollingMode rollingMode)
        {
            var appender = new RollingFileAppender
            {
                Name = "RollingLogFileAppender",
                Layout = ConfigurePatternLayout("%-5p %d %5rms %-22.22c{1} %-18.18M - %m%n"),
                AppendToFile = true,
                RollingStyle = rollingMode,
                File = Path.Combine(logFolder, string.Format("{0}.log", applicationName)),
            };            
            // Activation has to come after the properties are set: it opens the file with the
            // settings above.
            appender.ActivateOptions();
            return appender;
        }

        private static ILayout ConfigurePatternLayout(string pattern)
        {
            var patternLayout = new PatternLayout {ConversionPattern = pattern};
            patternLayout.ActivateOptions();
            return patternLayout;
        }

        private static Level GetThreshold(bool logActivity)
        {
            // All lets every level through; Off blocks every level, including Fatal.
            return logActivity ? Level.All : Level.Off;
        }

        public static ILog GetLogger(string applicationName)
        {
            return LogManager.GetLogger(applicationName);
        }

        /// <summary>
        /// Keeps a logger that was passed in. Otherwise it builds a file-backed Logger only when
        /// both the folder and the name are non-empty, and an inert one in all other cases. logXml
        /// becomes the Logger's logFiles flag.
        /// </summary>
        public static ILogger ConfigureLogger(ILogger logger, string logFolder, string applicationName, bool logActivity, bool logXml)
        {
            if (logger == null)
            {
                if (!string.IsNullOrEmpty(logFolder) && !string.IsNullOrEmpty(applicationName))
                {
                    logger = new Logger(logFolder, applicationName, logActivity, logXml);
                }
                else
                {
                    logger = new Logger();
                }
            }
            return logger;
        }
    }
}
