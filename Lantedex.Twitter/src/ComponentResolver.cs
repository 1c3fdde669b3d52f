/*
 * Reports an Assembly array's element count as a UIntPtr; a null array throws.
 */
using System;
using System.Reflection;

namespace Lantedex.Twitter
{
    internal sealed class ComponentResolver
    {
        internal static UIntPtr QuoteChild(Assembly[] items)
        {
            return (UIntPtr) items.Length;
        }
    }
}
