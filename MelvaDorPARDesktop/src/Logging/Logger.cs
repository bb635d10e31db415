/*
 * Wraps a log4net logger behind ILogger and can also write whole file contents into the log
 * folder. The parameterless constructor leaves the inner logger null, so every level method does
 * nothing and every IsXxxEnabled property returns false. The other constructor makes sure the
 * folder exists, has LoggerManager configure the rolling file appender, and then fetches the
 * logger with the same application name. Each level method only checks for null and forwards its
 * arguments unchanged.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using log4net;

namespace MelvaDor.PARDesktop.Logging
{
    [ComVisible(false)]
    public class Logger : ILogger
    {
        /// <summary>
        /// Empty after the parameterless constructor; Directory.Exists is false for an empty
        /// string, so LogFile then writes nothing.
        /// </summary>
        private readonly string _logFolder;
        /// <summary>
        /// Used both as the log4net logger name and as a part of each LogFile file name.
        /// </summary>
        private readonly string _applicationName;
        /// <summary>
        /// Switches only the LogFile dumps on or off; it has no effect on level logging.
        /// </summary>
        private readonly bool _logFiles;
        /// <summary>
        /// Passed to LoggerManager, where it sets the repository threshold: true lets every level
        /// through, false turns logging off.
        /// </summary>
        private readonly bool _logActivity;
        /// <summary>
        /// Null only when built by the parameterless constructor; every forwarding member checks it
        /// before use.
        /// </summary>
        private readonly ILog _logger;

        /// <summary>
        /// Builds an inert logger. LoggerManager.ConfigureLogger falls back to this when the folder
        /// or the application name is empty.
        /// </summary>
        public Logger()
        {
            _logger = null;
            _logFolder = string.Empty;
            _logFiles = false;
        }

        /// <summary>
        /// The folder is created first because ConfigureRollingFileLogger throws when it is
        /// missing. An empty applicationName still makes that call throw ArgumentNullException, and
        /// failures from creating the directory propagate to the caller.
        /// </summary>
        public Logger(string logFolder, string applicationName, bool logActivity, bool logFiles)
        {
            if (!Directory.Exists(logFolder))
            {
                Directory.CreateDirectory(logFolder);
            }
            _logFolder = logFolder;
            _logFiles = logFiles;
            _logActivity = logActivity;
            _applicationName = applicationName;

            // The threshold is set on the shared default repository, so building a second Logger
            // with a different logActivity changes it for loggers built earlier too.
            LoggerManager.ConfigureRollingFileLogger(logFolder, applicationName, _logActivity);
            _logger = LoggerManager.GetLogger(applicationName);
        }

        public string LogFolder
        {
            get { return _logFolder; }
        }

        public bool LogFiles
        {
            get { return _logFiles; }
        }

        public bool LogActivity
        {
            get { return _logActivity; }
        }

        /// <summary>
        /// Writes fileContent as one new file when file logging is on and the folder exists. For
        /// example, action "Send", name "req.v2" and extension "xml" give
        /// "&lt;filetime&gt;_&lt;app&gt;_Send_req.xml": ChangeExtension replaces everything after
        /// the last dot in the name.
        /// </summary>
        public void LogFile(string fileContent, string name, string action, string extension)
        {
            if(Directory.Exists(_logFolder) && _logFiles)
            {
                // ToFileTimeUtc counts 100-nanosecond ticks, so names sort in time order. Two
                // calls in the same tick with equal parts produce the same name, and WriteAllText
                // then replaces the earlier file.
                string fileName = Path.Combine(_logFolder, string.Format("{0}_{1}_{2}_{3}", DateTime.Now.ToFileTimeUtc(), _applicationName, action, name));
                fileName = Path.ChangeExtension(fileName, extension);
                File.WriteAllText(fileName, fileContent);
            }
        }

        /// <summary>
        /// Every level method from here down uses the same guard: without an inner logger the call
        /// is dropped silently instead of throwing.
        /// </summary>
        public void Debug(object message)
        {
            if(null != _logger)
            {
                _logger.Debug(message);
            }
        }

        public void Debug(object message, Exception exception)
        {
            if (null != _logger)
            {
                _logger.Debug(message, exception);
            }
        }

        /// <summary>
        /// The args array goes straight to log4net, which formats it only if the level is enabled.
        /// </summary>
        public void DebugFormat(string format, params object[] args)
        {
            if (null != _logger)
            {
                _logger.DebugFormat(format, args);
            }
        }

        public void DebugFormat(string format, object arg0)
        {
            if (null != _logger)
            {
                _logger.DebugFormat(format, arg0);
            }
        }

        public void DebugFormat(string format, object arg0, object arg1)
        {
            if (null != _logger)
            {
                _logger.DebugFormat(format, arg0, arg1);
            }
        }

        public void DebugFormat(string format, object arg0, object arg1, object arg2)
        {
            if (null != _logger)
            {
                _logger.DebugFormat(format, arg0, arg1, arg2);
            }
        }

        /// <summary>
        /// The provider controls the culture used to format the args, for example the decimal
        /// separator in numbers.
        /// </summary>
        public void DebugFormat(IFormatProvider provider, string format, params object[] args)
        {
            if (null != _logger)
            {
                _logger.DebugFormat(provider, format, args);
            }
        }

        public void Info(object message)
        {
            if (null != _logger)
            {
                _logger.Info(message);
            }
        }

        public void Info(object message, Exception exception)
        {
            if (null != _logger)
            {
                _logger.Info(message, exception);
            }
        }

        public void InfoFormat(string format, params object[] args)
        {
            if (null != _logger)
            {
                _logger.InfoFormat(format, args);
            }
        }

        public void InfoFormat(string format, object arg0)
        {
            if (null != _logger)
            {
                _logger.InfoFormat(format, arg0);
            }
        }

        public void InfoFormat(string format, object arg0, object arg1)
        {
            if (null != _logger)
            {
                _logger.InfoFormat(format, arg0, arg1);
            }
        }

        public void InfoFormat(string format, object arg0, object arg1, object arg2)
        {
            if (null != _logger)
            {
                _logger.InfoFormat(format, arg0, arg1, arg2);
            }
        }

        public void InfoFormat(IFormatProvider provider, string format, params object[] args)
        {
            if (null != _logger)
            {
                _logger.InfoFormat(provider, format, args);
            }
        }

        /// <summary>
        /// Warn and the levels below it forward the same way. Whether anything is written depends
        /// on the repository threshold, not on checks here.
        /// </summary>
        public void Warn(object message)
        {
            if (null != _logger)
            {
                _logger.Warn(message);
            }
        }

        public void Warn(object message, Exception exception)
        {
            if (null != _logger)
            {
                _logger.Warn(message, exception);
            }
        }

        public void WarnFormat(string format, params object[] args)
        {
            if (null != _logger)
            {
                _logger.WarnFormat(format, args);
            }
        }

        public void WarnFormat(string format, object arg0)
        {
            if (null != _logger)
            {
                _logger.WarnFormat(format, arg0);
            }
        }

        public void WarnFormat(string format, object arg0, object arg1)
        {
            if (null != _logger)
            {
                _logger.WarnFormat(format, arg0, arg1);
            }
        }

        public void WarnFormat(string format, object arg0, object arg1, object arg2)
        {
            if (null != _logger)
            {
                _logger.WarnFormat(format, arg0, arg1, arg2);
            }
        }

        public void WarnFormat(IFormatProvider provider, string format, params object[] args)
        {
            if (null != _logger)
            {
                _logger.WarnFormat(provider, format, args);
            }
        }

        /// <summary>
        /// With logActivity false the threshold is Off, so even Error and Fatal messages are
        /// discarded by log4net.
        /// </summary>
        public void Error(object message)
        {
            if (null != _logger)
            {
                _logger.Error(message);
            }
        }

        public void Error(object message, Exception exception)
        {
            if (null != _logger)
            {
                _logger.Error(message, exception);
            }
        }

        public void ErrorFormat(string format, params object[] args)
        {
            if (null != _logger)
            {
                _logger.ErrorFormat(format, args);
            }
        }

        public void ErrorFormat(string format, object arg0)
        {
            if (null != _logger)
            {
                _logger.ErrorFormat(format, arg0);
            }
        }

        public void ErrorFormat(string format, object arg0, object arg1)
        {
            if (null != _logger)
            {
                _logger.ErrorFormat(format, arg0, arg1);
            }
        }

        public void ErrorFormat(string format, object arg0, object arg1, object arg2)
        {
            if (null != _logger)
            {
                _logger.ErrorFormat(format, arg0, arg1, arg2);
            }
        }

        public void ErrorFormat(IFormatProvider provider, string format, params object[] args)
        {
            if (null != _logger)
            {
                _logger.ErrorFormat(provider, format, args);
            }
        }

        /// <summary>
        /// Fatal forwards like the others; this class takes no extra action such as a flush.
        /// </summary>
        public void Fatal(object message)
        {
            if (null != _logger)
            {
                _logger.Fatal(message);
            }
        }

        public void Fatal(object message, Exception exception)
        {
            if (null != _logger)
            {
                _logger.Fatal(message, exception);
            }
        }

        public void FatalFormat(string format, params object[] args)
        {
            if (null != _logger)
            {
                _logger.FatalFormat(format, args);
            }
        }

        public void FatalFormat(string format, object arg0)
        {
            if (null != _logger)
            {
                _logger.FatalFormat(format, arg0);
            }
        }

        public void FatalFormat(string format, object arg0, object arg1)
        {
            if (null != _logger)
            {
                _logger.FatalFormat(format, arg0, arg1);
            }
        }

        public void FatalFormat(string format, object arg0, object arg1, object arg2)
        {
            if (null != _logger)
            {
                _logger.FatalFormat(format, arg0, arg1, arg2);
            }
        }

        public void FatalFormat(IFormatProvider provider, string format, params object[] args)
        {
            if (null != _logger)
            {
                _logger.FatalFormat(provider, format, args);
            }
        }

        /// <summary>
        /// False without an inner logger. Otherwise it reports log4net's own level check, which is
        /// false for every level while the threshold is Off. Callers can test it before building a
        /// costly message.
        /// </summary>
        public bool IsDebugEnabled
        {
            get { return null != _logger && _logger.IsDebugEnabled; }
        }

        public bool IsInfoEnabled
        {
            get { return null != _logger && _logger.IsInfoEnabled; }
        }

        public bool IsWarnEnabled
        {
            get { return null != _logger && _logger.IsWarnEnabled; }
        }

        public bool IsErrorEnabled
        {
            get { return null != _logger && _logger.IsErrorEnabled; }
        }

        /// <summary>
        /// Same pattern as the other IsXxxEnabled properties above.
        /// </summary>
        public bool IsFatalEnabled
        {
            get { return null != _logger && _logger.IsFatalEnabled; }
        }
    }
}
