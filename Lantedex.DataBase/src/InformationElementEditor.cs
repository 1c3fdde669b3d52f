/*
 * Unboxes an object to char; null or any other boxed type throws.
 */
using Lantedex.DataBase;
using Lantedex.DataBase.Store.Types;

namespace Lantedex.DataBase
{
    internal sealed class InformationElementEditor
    {
        internal static char QuoteChild(object value)
        {
            return (char)value;
        }
    }
}
