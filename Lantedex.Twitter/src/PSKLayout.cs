/*
 * Views an object as an Exception, returning null for objects that are not exceptions.
 */
using System;

namespace Lantedex.Twitter
{
    internal sealed class PSKLayout
    {
        internal static Exception QuoteChild(object value)
        {
            return value as Exception;
        }
    }
}
