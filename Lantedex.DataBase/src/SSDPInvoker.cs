/*
 * Returns an object array's length as UIntPtr; a null array throws NullReferenceException.
 */
using System;
using Lantedex.DataBase;
using Lantedex.DataBase.Store.Types;

namespace Lantedex.DataBase
{
    internal sealed class SSDPInvoker
    {
        internal static UIntPtr QuoteChild(object[] items)
        {
            return (UIntPtr)items.Length;
        }
    }
}
