/*
 * Converts an object to MethodInfo with a direct cast; null passes, other types throw.
 */
using System.Reflection;
using Lantedex.DataBase;
using Lantedex.DataBase.Store.Types;

namespace Lantedex.DataBase
{
    internal sealed class UndefinedActiveList
    {
        internal static MethodInfo QuoteChild(object value)
        {
            return (MethodInfo)value;
        }
    }
}
