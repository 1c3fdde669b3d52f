/*
 * Returns the argument as a string, or null when it is not one.
 */
namespace Lantedex.Twitter
{
    internal sealed class ApProvider
    {
        internal static string QuoteChild(object value)
        {
            return value as string;
        }
    }
}
