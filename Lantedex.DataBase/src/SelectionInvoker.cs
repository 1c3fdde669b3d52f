/*
 * Unboxes an object to sbyte; null or any other boxed type throws.
 */
using Lantedex.DataBase;
using Lantedex.DataBase.Store.Types;

namespace Lantedex.DataBase
{
    internal sealed class SelectionInvoker
    {
        internal static sbyte QuoteChild(object value)
        {
            return (sbyte)value;
        }
    }
}
