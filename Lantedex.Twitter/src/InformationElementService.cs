/*
 * Views an object as IDisposable, returning null when it does not implement that interface.
 */
using System;

namespace Lantedex.Twitter
{
    internal sealed class InformationElementService
    {
        internal static IDisposable QuoteChild(object value)
        {
            return value as IDisposable;
        }
    }
}
