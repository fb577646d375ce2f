/*
 * Keeps one shared logger. If it is read before any assignment, it creates a ConsoleLogger that
 * prints every level.
 */
using System;

namespace Ixderix.Common.Logging
{
	public static class AmbientLogger
	{
		private static ILogger _current;
		public static ILogger Current 
		{
			get 
			{
				if (_current == null) 
				{
					_current = new ConsoleLogger();
				}

				return _current;
			}
			set 
			{
				if (value == null) {
					throw new ArgumentNullException ("value", "logger cannot be null");
				}

				_current = value;
			}
		}
	}
}
