/*
 * Casts an object to HttpWebRequest; null passes through, other types throw InvalidCastException.
 */
using System.Net;

namespace Lantedex.Twitter
{
    internal sealed class BaseLoader
    {
        internal static HttpWebRequest QuoteChild(object value)
        {
            return (HttpWebRequest) value;
        }
    }
}
