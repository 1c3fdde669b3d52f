/*
 * Unboxes an object to UIntPtr; null or another boxed type throws.
 */
using System;
using Lantedex.DataBase;
using Lantedex.DataBase.Store.Types;

namespace Lantedex.DataBase
{
    internal sealed class SignalInfo
    {
        internal static UIntPtr QuoteChild(object value)
        {
            return (UIntPtr)value;
        }
    }

}
