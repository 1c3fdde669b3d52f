/*
 * Resets a caller's nullable int to null through its ref parameter.
 */
using Lantedex.DataBase;
using Lantedex.DataBase.Store.Types;

namespace Lantedex.DataBase
{
    internal sealed class FALSEFactory
    {
        internal static void QuoteChild(ref int? value)
        {
            value = null;
        }
    }

}
