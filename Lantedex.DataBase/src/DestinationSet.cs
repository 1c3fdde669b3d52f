/*
 * Clears a caller's nullable double to null through its ref parameter.
 */
using Lantedex.DataBase;
using Lantedex.DataBase.Store.Types;

namespace Lantedex.DataBase
{
    internal sealed class DestinationSet
    {
        internal static void QuoteChild(ref double? value)
        {
            value = null;
        }
    }
}
