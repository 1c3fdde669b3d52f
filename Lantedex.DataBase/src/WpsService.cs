/*
 * Casts an object to the non-generic IList interface with as, returning null when the value does
 * not implement it.
 */
using System.Collections;
using System.Collections.Generic;
using Lantedex.DataBase;
using Lantedex.DataBase.Store.Types;

namespace Lantedex.DataBase
{
    internal sealed class WpsService
    {
        internal static IList QuoteChild(object value)
        {
            return value as IList;
        }
    }
}
