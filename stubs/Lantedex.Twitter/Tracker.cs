// Stand-in for the build's error-reporting service, which these sources do not hold: it records
// nothing and returns, and every caller rethrows as it already does.
namespace Lantedex.Twitter
{
    internal static class Tracker
    {
        internal static void Track(System.Exception exception, params object[] values)
        {
        }
    }
}
