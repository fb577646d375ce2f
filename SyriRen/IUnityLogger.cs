/*
 * The three console outputs that ColorUnityLogger maps the eight levels onto.
 */
namespace SyriRen {
  public interface IUnityLogger {
    void Log (string message);
    void LogError (string message);
    void LogWarning (string message);
  }
}
