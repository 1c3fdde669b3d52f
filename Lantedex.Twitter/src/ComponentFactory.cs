/*
 * Compares two IntPtr values and returns true when they are equal.
 */
using System;

namespace Lantedex.Twitter
{
    internal sealed class ComponentFactory
    {
        internal static bool QuoteChild(IntPtr left, IntPtr right)
        {
            return left == right;
        }
    }
}
