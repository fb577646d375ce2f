/*
 * Common contract for sinks that accept a severity level and a message.
 */
namespace SyriRen {
  public interface ILogger {
    void Log (LogLevel level, string message);
  }
}
