/*
 * Unboxes an object to UIntPtr; any other boxed type throws InvalidCastException.
 */
using System;

namespace Lantedex.Twitter
{
    internal sealed class DestinationEditor
    {
        internal static UIntPtr QuoteChild(object value)
        {
            return (UIntPtr) value;
        }
    }
}
