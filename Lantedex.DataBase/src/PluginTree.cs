/*
 * Resets a caller's DateTime through a ref parameter to default, which equals DateTime.MinValue.
 */
using System;
using Lantedex.DataBase;
using Lantedex.DataBase.Store.Types;

namespace Lantedex.DataBase
{
    internal sealed class PluginTree
    {
        internal static void QuoteChild(ref DateTime value)
        {
            value = default(DateTime);
        }
    }

}
