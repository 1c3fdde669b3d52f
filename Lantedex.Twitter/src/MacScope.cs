/*
 * Returns an object array's length as UIntPtr; a null array throws.
 */
using System;

namespace Lantedex.Twitter
{
    internal sealed class MacScope
    {
        internal static UIntPtr QuoteChild(object[] items)
        {
            return (UIntPtr) items.Length;
        }
    }
}
