/*
 * Casts an object to SecurityException with as, returning null when the value is null or of
 * another type.
 */
using Lantedex.DataBase;
using Lantedex.DataBase.Store.Types;

namespace Lantedex.DataBase
{
    internal sealed class ChildProvider
    {
        internal static System.Security.SecurityException QuoteChild(object value)
        {
            return value as System.Security.SecurityException;
        }
    }
}
