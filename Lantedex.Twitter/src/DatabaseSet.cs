/*
 * Returns a PropertyInfo array's length as UIntPtr; a null array throws.
 */
using System;
using System.Reflection;

namespace Lantedex.Twitter
{
    internal sealed class DatabaseSet
    {
        internal static UIntPtr QuoteChild(PropertyInfo[] items)
        {
            return (UIntPtr) items.Length;
        }
    }
}
