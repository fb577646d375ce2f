/*
 * Colours each message with a LogMessageColorizer, then passes it to one of three Unity console
 * methods chosen by severity. The dispatch table is built once in the constructor, so the wrapped
 * IUnityLogger must be assigned before InitMethodMap runs.
 */
using System.Collections.Generic;
namespace SyriRen {
  public class ColorUnityLogger : ILogger {
    delegate void LogMethod(string message);

    Dictionary<LogLevel, LogMethod> _methodMap;

    LogMessageColorizer _colorizer;

    readonly IUnityLogger _loggerImpl;

    public ColorUnityLogger (IUnityLogger loggerImpl) {
      _loggerImpl = loggerImpl;
      _colorizer = new LogMessageColorizer ();
      InitMethodMap ();
    }

    /// <summary>
    /// The four most severe levels go to LogError, WARNING and NOTICE to LogWarning, and INFO and
    /// DEBUG to Log.
    /// </summary>
    void InitMethodMap () {
      _methodMap = new Dictionary<LogLevel, LogMethod>();
      _methodMap[LogLevel.EMERGENCY] = _loggerImpl.LogError;
      _methodMap[LogLevel.ALERT] = _loggerImpl.LogError;
      _methodMap[LogLevel.CRITICAL] = _loggerImpl.LogError;
      _methodMap[LogLevel.ERROR] = _loggerImpl.LogError;
      _methodMap[LogLevel.WARNING] = _loggerImpl.LogWarning;
      _methodMap[LogLevel.NOTICE] = _loggerImpl.LogWarning;
      _methodMap[LogLevel.INFO] = _loggerImpl.Log;
      _methodMap[LogLevel.DEBUG] = _loggerImpl.Log;
    }

    public void Log (LogLevel level, string message) {
      var method = _methodMap[level];
      var colorfulMessage = _colorizer.Generate (level, message);
      method (colorfulMessage);
    }
  }
}
