/*
 * Holds one shared, mutable static Exception field, null until something assigns it.
 */
using System;

namespace Lantedex.Twitter
{
    internal sealed class DestinationAddressContext
    {
        internal static Exception nextMac;
    }
}
