/*
 * Unboxes an object to a DictionaryEntry struct; null or any other type throws an exception.
 */
using System.Collections;

namespace Lantedex.Twitter
{
    internal sealed class RssiResolver
    {
        internal static DictionaryEntry QuoteChild(object value)
        {
            return (DictionaryEntry) value;
        }
    }
}
