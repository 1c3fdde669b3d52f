// Stand-in for the build's error-reporting service, which these sources do not hold: it records
// nothing and returns, and every caller rethrows as it already does.
using System;

namespace Lantedex.Helpers
{
    internal static class ControlPacketResolver
    {
        internal static void UnLoadQueue(Exception exception, params object[] values)
        {
        }

        internal static void JoinView(Exception exception, params object[] values)
        {
        }

        internal static void CompareFCC(Exception exception, params object[] values)
        {
        }

        internal static void BuildEmulator(Exception exception, params object[] values)
        {
        }

        internal static void Monitordriver(Exception exception, params object[] values)
        {
        }
    }
}
