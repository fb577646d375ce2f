/*
 * Writes one line per message to a TextWriter. Each line gets the time service's current time and
 * is formatted by a replaceable generator delegate; the short constructor uses LogMessage.generate
 * and UTC time.
 */
using System.IO;
namespace SyriRen {
  public class FormattedStreamLogger : ILogger {
    readonly TextWriter _writer;
    readonly LogMessageGenerator _generator;
    readonly ITimeService _timeService;

    public FormattedStreamLogger (TextWriter writer):
    this (writer, LogMessage.generate, new TimeService ()) {}

    public FormattedStreamLogger (TextWriter writer,
                                  LogMessageGenerator generator,
                                  ITimeService timeService) {
      _writer = writer;
      _generator = generator;
      _timeService = timeService;
    }

    public void Log (LogLevel level, string message) {
      var time = _timeService.GetCurrentTime ();
      var output = _generator (level, time, message);
      _writer.WriteLine (output);
    }
  }
}
