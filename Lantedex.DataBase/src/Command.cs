/*
 * Converts an object to MacSet with a direct cast, throwing InvalidCastException on incompatible
 * values.
 */
using Lantedex.DataBase;
using Lantedex.DataBase.Store.Types;

namespace Lantedex.DataBase
{
    internal sealed class Command
    {
        internal static MacSet QuoteChild(object value)
        {
            return (MacSet)value;
        }
    }

}
