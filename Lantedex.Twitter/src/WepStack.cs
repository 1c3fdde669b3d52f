/*
 * Unboxes an object to int; a boxed long or short throws.
 */
namespace Lantedex.Twitter
{
    internal sealed class WepStack
    {
        internal static int QuoteChild(object value)
        {
            return (int) value;
        }
    }
}
