/*
 * Unboxes an object to short; a boxed int or null throws.
 */
using Lantedex.DataBase;
using Lantedex.DataBase.Store.Types;

namespace Lantedex.DataBase
{
    internal sealed class RetriesInvoker
    {
        internal static short QuoteChild(object value)
        {
            return (short)value;
        }
    }
}
