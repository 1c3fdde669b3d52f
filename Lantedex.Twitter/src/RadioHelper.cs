/*
 * Returns the runtime type handle of byte[], the same value on each call.
 */
using System;

namespace Lantedex.Twitter
{
    internal sealed class RadioHelper
    {
        internal static RuntimeTypeHandle QuoteChild()
        {
            return typeof (byte[]).TypeHandle;
        }
    }
}
