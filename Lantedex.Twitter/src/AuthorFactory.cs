/*
 * Views an object as a string-to-string Dictionary using as, giving null for any other type.
 */
using System.Collections.Generic;

namespace Lantedex.Twitter
{
    internal sealed class AuthorFactory
    {
        internal static Dictionary<string, string> QuoteChild(object value)
        {
            return value as Dictionary<string, string>;
        }
    }
}
