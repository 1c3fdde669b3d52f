/*
 * Unboxes an object to IntPtr; null or any other type throws.
 */
using System;

namespace Lantedex.Twitter
{
    internal sealed class ResourceTree
    {
        internal static IntPtr QuoteChild(object value)
        {
            return (IntPtr) value;
        }
    }
}
