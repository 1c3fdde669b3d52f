/*
 * Casts an object to the RatioManager delegate type; null passes, other delegates throw.
 */
using Lantedex.DataBase;
using Lantedex.DataBase.Store.Types;

namespace Lantedex.DataBase
{
    internal sealed class UndefinedActiveStack
    {
        internal static RatioManager QuoteChild(object value)
        {
            return (RatioManager)value;
        }
    }

}
