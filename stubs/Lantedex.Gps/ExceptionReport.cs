// Stand-in for the build's error-reporting service, which these sources do not hold: it records
// nothing and returns, and every caller rethrows as it already does.
using System;

namespace Lantedex.Helpers
{
	internal static class ExceptionReport
	{
		internal static void Report(this Exception exception, params object[] values)
		{
		}
	}
}
