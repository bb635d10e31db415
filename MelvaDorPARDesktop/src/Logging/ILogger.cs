using System;

namespace MelvaDor.PARDesktop.Logging
{
    /// <summary>
    /// The logging calls that the reader's classes make; Logger writes them through log4net.
    /// </summary>
    public interface ILogger
    {
        void Info(object message);

        void InfoFormat(string format, object arg0);

        void Warn(object message);

        void Error(object message, Exception exception);
    }
}
