/*
 * Unboxes an object to bool; null or a non-bool value throws.
 */
namespace Lantedex.Twitter
{
    internal sealed class ConnectionAttemptsSite
    {
        internal static bool QuoteChild(object value)
        {
            return (bool) value;
        }
    }
}
