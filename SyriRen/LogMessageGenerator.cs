/*
 * Signature for turning a level, a timestamp and a message into one output line.
 */
using System;
namespace SyriRen {
  public delegate string LogMessageGenerator (LogLevel level,
                                              DateTime time,
                                              string message);
}
