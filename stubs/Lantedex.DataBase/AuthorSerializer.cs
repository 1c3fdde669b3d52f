// Stand-in for the build's error-reporting service, which these sources do not hold: it records
// nothing and returns, and every caller rethrows as it already does.
using System;

namespace Lantedex.DataBase
{
    internal static class AuthorSerializer
    {
        internal static void QuoteChild(Exception exception, params object[] values)
        {
        }

        internal static void ListenCurrentState(Exception exception, params object[] values)
        {
        }

        internal static void EditProcess(Exception exception, params object[] values)
        {
        }

        internal static void DestroyARP(Exception exception, params object[] values)
        {
        }
    }
}
