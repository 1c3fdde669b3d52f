/*
 * Unboxes an object to uint; a boxed int or null throws instead of converting.
 */
using Lantedex.DataBase;
using Lantedex.DataBase.Store.Types;

namespace Lantedex.DataBase
{
    internal sealed class BlueprintInvoker
    {
        internal static uint QuoteChild(object value)
        {
            return (uint)value;
        }
    }
}
