/*
 * Defines the severity levels and the logger contract, plus a console logger that prints a message
 * only when its level is at or above DisplayLevel.
 */
using System;

namespace Ixderix.Common.Logging
{
    /// <summary>
    /// Loggers compare these values numerically, so declaration order sets severity: DEBUG is
    /// lowest and EMERGENCY highest.
    /// </summary>
    public enum LogLevel
    {
        DEBUG,
        INFO,
        NOTICE,
        WARNING,
        ERROR,
        CRITICAL,
        ALERT,
        EMERGENCY,
    }
    public interface ILogger
    {
        LogLevel DisplayLevel { get; set; }
        void Log(string message, LogLevel level);
    }

    public class ConsoleLogger : ILogger
    {
        public LogLevel DisplayLevel { get; set; }

        public ConsoleLogger() : this(LogLevel.DEBUG)
        {}

        public ConsoleLogger(LogLevel level)
        {
            this.DisplayLevel = level;
        }

        public void Log(string msg = "", LogLevel level = LogLevel.DEBUG)
        {
            if (level >= this.DisplayLevel)
            {
                Console.WriteLine(msg);
            }
        }
    }
}
