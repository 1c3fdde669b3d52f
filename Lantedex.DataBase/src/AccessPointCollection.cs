/*
 * Unboxes an object to double; null or any other boxed type throws.
 */
using Lantedex.DataBase;
using Lantedex.DataBase.Store.Types;

namespace Lantedex.DataBase
{
    internal sealed class AccessPointCollection
    {
        internal static double QuoteChild(object value)
        {
            return (double)value;
        }
    }

}
