/*
 * Checks the SyriRen loggers: the formatted stream line of level number, stamp and message, the
 * colour tag and console channel chosen for each level, and the extra console line of debug mode.
 * FixedClock pins the stamp and RecordingConsole records each call under its channel name, so
 * outputs compare exactly.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using SyriRen;
using Xunit;

public class SyriRenTests {
  class FixedClock : ITimeService {
    public DateTime GetCurrentTime () {
      return new DateTime (2024, 3, 2, 14, 5, 9, 123).AddTicks (4000);
    }
  }

  class RecordingConsole : IUnityLogger {
    public readonly List<string> Calls = new List<string> ();
    public void Log (string message) { Calls.Add ("Log " + message); }
    public void LogError (string message) { Calls.Add ("LogError " + message); }
    public void LogWarning (string message) { Calls.Add ("LogWarning " + message); }
  }

  [Fact]
  public void FormattedStreamLoggerWritesLevelNumberStampAndMessage () {
    var writer = new StringWriter ();
    new FormattedStreamLogger (writer, LogMessage.generate, new FixedClock ()).Log (LogLevel.WARNING, "text");
    // WARNING is level 4; the stamp runs from the year down to ten-thousandths of a second, so 123
    // ms plus 4000 ticks (0.4 ms) ends it in 1234.
    Assert.Equal ("4: (202403021405091234) text" + Environment.NewLine, writer.ToString ());

    writer = new StringWriter ();
    // The millisecond of slack covers the stamp's truncation to ten-thousandths; comparing with
    // UtcNow shows the default clock reads UTC.
    var before = DateTime.UtcNow.AddMilliseconds (-1);
    new FormattedStreamLogger (writer).Log (LogLevel.DEBUG, "now");
    var line = writer.ToString ().TrimEnd ();
    Assert.StartsWith ("7: (", line);
    Assert.EndsWith (") now", line);
    // Skips the four characters of "7: (" to read the 18-digit stamp.
    var stamp = DateTime.ParseExact (line.Substring (4, 18), "yyyyMMddHHmmssffff", CultureInfo.InvariantCulture);
    Assert.InRange (stamp, before, DateTime.UtcNow);
  }

  [Fact]
  public void ColorUnityLoggerColoursEachLevelAndPicksItsChannel () {
    var console = new RecordingConsole ();
    var logger = new ColorUnityLogger (console);
    foreach (LogLevel level in Enum.GetValues (typeof (LogLevel))) {
      logger.Log (level, "text");
    }
    Assert.Equal (new[] {
      "LogError <color=#FF0000>[EMERGENCY]text</color>",
      "LogError <color=#669999>[ALERT]text</color>",
      "LogError <color=#52CC29>[CRITICAL]text</color>",
      "LogError <color=#99CCFF>[ERROR]text</color>",
      "LogWarning <color=#FFFF00>[WARNING]text</color>",
      "LogWarning <color=#CC6699>[NOTICE]text</color>",
      "Log <color=#D96EBF>[INFO]text</color>",
      "Log <color=#66FFCC>[DEBUG]text</color>",
    }, console.Calls);
    // A level with no colour entry makes the lookup throw KeyNotFoundException.
    Assert.Throws<KeyNotFoundException> (() => logger.Log ((LogLevel)8, "text"));
  }

  [Fact]
  public void LoggerAddsConsoleOutputOnlyInDebugMode () {
    var output = new StringWriter ();
    Console.SetOut (output);
    var writer = new StringWriter ();
    new Logger (writer, true).Log (LogLevel.INFO, "debug");
    new Logger (writer, false).Log (LogLevel.INFO, "release");
    Assert.Matches (@"^6: \(\d{18}\) debug\r?\n6: \(\d{18}\) release\r?\n$", writer.ToString ());
    // Both loggers write to the stream, but only the debug-mode one adds the coloured line on
    // Console.Out.
    Assert.Equal ("<color=#D96EBF>[INFO]debug</color>" + Environment.NewLine, output.ToString ());
  }
}
