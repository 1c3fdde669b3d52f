// Stand-in for the build's hidden-value store, which these sources do not hold: every string id is
// refused, never decoded.
using System;

namespace Lantedex.DataBase
{
    internal static class LantedexDictionary
    {
        internal static string UnLoadQueue(int id)
        {
            throw new NotSupportedException("Hidden string " + id + " is kept in the build's value store, which these sources do not hold.");
        }
    }
}
