/*
 * Unboxes an object to long; a boxed int or null throws instead of widening.
 */
using Lantedex.DataBase;
using Lantedex.DataBase.Store.Types;

namespace Lantedex.DataBase
{
    internal sealed class DockingPaneTree
    {
        internal static long QuoteChild(object value)
        {
            return (long)value;
        }
    }

}
