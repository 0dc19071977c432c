/*
 * Wraps Common.Logging calls so that a null logger, or a level that is disabled, skips the message
 * instead of throwing.
 */
using System;
using Common.Logging;

namespace LogParser.Utilities
{
    public static class LoggerExtensions
    {
        public static void LogDebug(this ILog me, string message)
        {
            if (me != null && me.IsDebugEnabled)
            {
                me.Debug(message);
            }
        }
        public static void LogInfo(this ILog me, string message)
        {
            if (me != null && me.IsInfoEnabled)
            {
                me.Info(message);
            }
        }
        public static void LogWarn(this ILog me, string message)
        {
            if (me != null && me.IsWarnEnabled)
            {
                me.Warn(message);
            }
        }
        /// <summary>
        /// Only the error variant passes an exception along with the message.
        /// </summary>
        public static void LogError(this ILog me, string message, Exception exception)
        {
            if (me != null && me.IsErrorEnabled)
            {
                me.Error(message, exception);
            }
        }
    }
}
