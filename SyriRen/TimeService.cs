/*
 * Default clock; it returns UTC, so formatted timestamps carry no local offset.
 */
using System;
namespace SyriRen {
  public class TimeService : ITimeService {
    public TimeService () {}

    public DateTime GetCurrentTime () {
      return DateTime.UtcNow;
    }
  }
}
