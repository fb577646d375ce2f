/*
 * The clock that FormattedStreamLogger reads for each message's timestamp.
 */
using System;
namespace SyriRen {
  public interface ITimeService {
    DateTime GetCurrentTime ();
  }
}
