/*
 * Views an object as a SecurityException, giving null for anything else, including other exception
 * types.
 */
using System.Security;

namespace Lantedex.Twitter
{
    internal sealed class IconOptions
    {
        internal static SecurityException QuoteChild(object value)
        {
            return value as SecurityException;
        }
    }
}
