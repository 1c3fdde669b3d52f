// Stand-in for the build's hidden-value store, which these sources do not hold: every number id is
// refused, never decoded.
using System;

namespace Lantedex.Gps
{
	internal static class ConstantPool
	{
		internal static int GetInt32(int id)
		{
			throw new NotSupportedException("Hidden number " + id + " is kept in the build's value store, which these sources do not hold.");
		}

		internal static double GetDouble(int id)
		{
			throw new NotSupportedException("Hidden number " + id + " is kept in the build's value store, which these sources do not hold.");
		}
	}
}
