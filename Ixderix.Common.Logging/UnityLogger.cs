/*
 * Sends messages to Unity's console, filtering by DisplayLevel as ConsoleLogger does and choosing
 * the Unity log call by severity.
 */
using UnityEngine;

namespace Ixderix.Common.Logging
{
    public class UnityLogger : ILogger
    {
        public LogLevel DisplayLevel { get; set;}

        public UnityLogger() : this(LogLevel.DEBUG)
        {}

        public UnityLogger(LogLevel level)
        {
            this.DisplayLevel = level;
        }

        public void Log(string msg, LogLevel level)
        {
            if (level >= this.DisplayLevel && this.IsValidPlatform)
            {
                // ERROR and above go to LogError, and NOTICE and WARNING go to LogWarning. INFO
                // has no case of its own, so it reaches plain Log through the default branch.
                switch(level) {
                    case LogLevel.ERROR:
                    case LogLevel.CRITICAL:
                    case LogLevel.ALERT:
                    case LogLevel.EMERGENCY:
                        Debug.LogError(msg);
                        break;
                    case LogLevel.NOTICE:
                    case LogLevel.WARNING:
                        Debug.LogWarning(msg);
                        break;
                    case LogLevel.DEBUG:
                    default:
                        Debug.Log(msg);
                        break;
                }
            }
        }

        /// <summary>
        /// Returns true, so only DisplayLevel filters messages.
        /// </summary>
        private bool IsValidPlatform
        {
            get
            {
                return true;
            }
        }
    }
}
