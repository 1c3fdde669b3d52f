/*
 * Returns a Type array's length as UIntPtr; a null array throws.
 */
using System;

namespace Lantedex.Twitter
{
    internal sealed class MemoryToken
    {
        internal static UIntPtr QuoteChild(Type[] items)
        {
            return (UIntPtr) items.Length;
        }
    }
}
