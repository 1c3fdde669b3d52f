/*
 * Casts an object to Exception, throwing InvalidCastException for objects that are not exceptions.
 */
using System;

namespace Lantedex.Twitter
{
    internal sealed class InjectManager
    {
        internal static Exception QuoteChild(object value)
        {
            return (Exception) value;
        }
    }
}
