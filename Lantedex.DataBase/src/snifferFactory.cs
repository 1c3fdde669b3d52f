/*
 * Casts an object with as to the returned helper type, giving null on mismatch.
 */
using Lantedex.DataBase;
using Lantedex.DataBase.Store.Types;

namespace Lantedex.DataBase
{
    internal sealed class snifferFactory
    {
        internal static ShitHelper QuoteChild(object value)
        {
            return value as ShitHelper;
        }
    }
}
