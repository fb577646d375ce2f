/*
 * Default line formatter for FormattedStreamLogger: the level's numeric value, a compact
 * timestamp, then the message.
 */
using System;
namespace SyriRen {
  public static class LogMessage {
    public static string generate (LogLevel level,
                                   DateTime time,
                                   string message) {
      // For example, WARNING gives "4: (timestamp) text", because EMERGENCY is 0.
      var outputFormat = "{0}: ({1}) {2}";
      return string.Format (
        outputFormat,
        (int)level,
        convertTimeToString (time),
        message
        );
    }

    static string convertTimeToString (DateTime time) {
      return time.ToString ("yyyyMMddHHmmssffff");
    }
  }
}
