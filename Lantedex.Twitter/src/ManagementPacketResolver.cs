/*
 * Returns true when the two IntPtr values differ.
 */
using System;

namespace Lantedex.Twitter
{
    internal sealed class ManagementPacketResolver
    {
        internal static bool QuoteChild(IntPtr left, IntPtr right)
        {
            return left != right;
        }
    }
}
