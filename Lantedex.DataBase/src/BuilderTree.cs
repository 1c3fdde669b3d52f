/*
 * Casts an object to SeenDataQueue with as, yielding null on mismatch or null.
 */
using Lantedex.DataBase;
using Lantedex.DataBase.Store.Types;

namespace Lantedex.DataBase
{
    internal sealed class BuilderTree
    {
        internal static SeenDataQueue QuoteChild(object value)
        {
            return value as SeenDataQueue;
        }
    }
}
