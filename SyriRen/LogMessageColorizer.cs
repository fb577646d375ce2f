/*
 * Wraps a message in a colour tag chosen by its level and puts the level's name in brackets before
 * it. The colour table is static and shared by every instance.
 */
using System.Collections.Generic;
namespace SyriRen {
  public class LogMessageColorizer {
    static readonly Dictionary<LogLevel, string> _colorTable;

    static LogMessageColorizer () {
      _colorTable = new Dictionary<LogLevel, string>();
      _colorTable[LogLevel.EMERGENCY] = "FF0000";
      _colorTable[LogLevel.ALERT] = "669999";
      _colorTable[LogLevel.CRITICAL] = "52CC29";
      _colorTable[LogLevel.ERROR] = "99CCFF";
      _colorTable[LogLevel.WARNING] = "FFFF00";
      _colorTable[LogLevel.NOTICE] = "CC6699";
      _colorTable[LogLevel.INFO] = "D96EBF";
      _colorTable[LogLevel.DEBUG] = "66FFCC";
    }

    public string Generate (LogLevel level, string message) {
      // For example, ERROR with "x" gives "<color=#99CCFF>[ERROR]x</color>"; a level missing from
      // the table throws KeyNotFoundException.
      var outputFormat = "<color=#{0}>[{1}]{2}</color>";
      var levelStr = level.ToString ().ToUpper ();
      return string.Format (outputFormat, _colorTable[level], levelStr, message);
    }
  }
}
