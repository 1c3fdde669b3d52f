/*
 * Unboxes an object to IntPtr; null or another boxed type throws.
 */
using System;
using Lantedex.DataBase;
using Lantedex.DataBase.Store.Types;

namespace Lantedex.DataBase
{
    internal sealed class ConditionSite
    {
        internal static IntPtr QuoteChild(object value)
        {
            return (IntPtr)value;
        }
    }
}
