// Stand-in for the build's hidden-value store, which these sources do not hold: every number id is
// refused, never decoded.
using System;

namespace Lantedex.DataBase
{
    internal static class CommandList
    {
        internal static int QuoteChild(int id)
        {
            throw new NotSupportedException("Hidden number " + id + " is kept in the build's value store, which these sources do not hold.");
        }
    }
}
