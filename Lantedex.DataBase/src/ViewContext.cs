/*
 * Casts an object to MethodInfo with as, returning null for null or other types.
 */
using System.Reflection;
using Lantedex.DataBase;
using Lantedex.DataBase.Store.Types;

namespace Lantedex.DataBase
{
    internal sealed class ViewContext
    {
        internal static MethodInfo QuoteChild(object value)
        {
            return value as MethodInfo;
        }
    }
}
