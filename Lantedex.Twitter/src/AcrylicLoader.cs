/*
 * Returns a byte array's length as UIntPtr; a null array throws NullReferenceException.
 */
using System;

namespace Lantedex.Twitter
{
    internal sealed class AcrylicLoader
    {
        internal static UIntPtr QuoteChild(byte[] items)
        {
            return (UIntPtr) items.Length;
        }
    }
}
