/*
 * Views an object as a ThreadAbortException, returning null for any other type.
 */
using System.Threading;

namespace Lantedex.Twitter
{
    internal sealed class NetworksService
    {
        internal static ThreadAbortException QuoteChild(object value)
        {
            return value as ThreadAbortException;
        }
    }
}
