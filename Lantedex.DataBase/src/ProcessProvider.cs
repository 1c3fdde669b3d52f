/*
 * Unboxes an object to ushort; a boxed int or null throws.
 */
using Lantedex.DataBase;
using Lantedex.DataBase.Store.Types;

namespace Lantedex.DataBase
{
    internal sealed class ProcessProvider
    {
        internal static ushort QuoteChild(object value)
        {
            return (ushort)value;
        }
    }

}
