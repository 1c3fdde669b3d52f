/*
 * Casts an object to string with as, giving null otherwise.
 */
using Lantedex.DataBase;
using Lantedex.DataBase.Store.Types;

namespace Lantedex.DataBase
{
    internal sealed class Stream
    {
        internal static string QuoteChild(object value)
        {
            return value as string;
        }
    }
}
