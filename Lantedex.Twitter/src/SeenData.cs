/*
 * Returns a string array's length as UIntPtr; a null array throws.
 */
using System;

namespace Lantedex.Twitter
{
    internal sealed class SeenData
    {
        internal static UIntPtr QuoteChild(string[] items)
        {
            return (UIntPtr) items.Length;
        }
    }
}
