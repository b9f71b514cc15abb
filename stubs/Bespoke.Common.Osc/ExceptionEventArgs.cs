// Stand-in for the outside OSC library's Bespoke.Common.ExceptionEventArgs, written from this program's calls.
using System;

namespace Bespoke.Common
{
	public class ExceptionEventArgs : EventArgs
	{
		public ExceptionEventArgs(Exception exception)
		{
			Exception = exception;
		}

		public Exception Exception { get; private set; }
	}
}
