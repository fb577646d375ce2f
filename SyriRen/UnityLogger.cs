/*
 * Forwards each IUnityLogger method to the matching UnityEngine.Debug console call, the default
 * output behind ColorUnityLogger.
 */
using UnityEngine;
namespace SyriRen {
  public class UnityLogger : IUnityLogger {
    public UnityLogger () {}

    public void Log (string message) {
      Debug.Log (message);
    }

    public void LogError (string message) {
      Debug.LogError (message);
    }

    public void LogWarning (string message) {
      Debug.LogWarning (message);
    }
  }
}
