/*
 * Returns the runtime type handle of object, the same value on each call.
 */
using System;

namespace Lantedex.Twitter
{
    internal sealed class SourceSettings
    {
        internal static RuntimeTypeHandle QuoteChild()
        {
            return typeof (object).TypeHandle;
        }
    }
}
