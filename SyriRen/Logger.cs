/*
 * Front end that always writes to the formatted logger and, only in debug mode, also to a coloured
 * Unity console logger.
 */
using System.IO;
using UnityEngine;
namespace SyriRen {
  public class Logger {
    readonly ILogger _formattedLogger;
    readonly ILogger _colorLogger;
    readonly bool _isDebug;

    public Logger (TextWriter writer, bool isDebug):
    this (new FormattedStreamLogger (writer), null, isDebug) {
    }

    public Logger (ILogger formattedLogger,
                   ILogger unityLogger,
                   bool isDebug) {
      _formattedLogger = formattedLogger;
      _isDebug = isDebug;
      if (_isDebug) {
        // Outside debug mode no colour logger is created and the field stays null. If none is
        // passed in, a ColorUnityLogger over the Unity console is built.
        _colorLogger = unityLogger ?? new ColorUnityLogger (new UnityLogger ());
      }
    }

    public void Log (LogLevel level, string message) {
      _formattedLogger.Log (level, message);
      if (_isDebug) {
        _colorLogger.Log (level, message);
      }
    }
  }

  public enum LogLevel {
    EMERGENCY,
    ALERT,
    CRITICAL,
    ERROR,
    WARNING,
    NOTICE,
    INFO,
    DEBUG
  }
}
