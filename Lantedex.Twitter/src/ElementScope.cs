/*
 * Views an object as a non-generic IList, or returns null if it is not one.
 */
using System.Collections;

namespace Lantedex.Twitter
{
    internal sealed class ElementScope
    {
        internal static IList QuoteChild(object value)
        {
            return value as IList;
        }
    }
}
