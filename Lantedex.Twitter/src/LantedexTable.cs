/*
 * Returns a FieldInfo array's element count as UIntPtr; a null array throws.
 */
using System;
using System.Reflection;

namespace Lantedex.Twitter
{
    internal sealed class LantedexTable
    {
        internal static UIntPtr QuoteChild(FieldInfo[] items)
        {
            return (UIntPtr) items.Length;
        }
    }
}
