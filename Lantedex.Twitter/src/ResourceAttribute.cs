/*
 * Unboxes an object to long; a boxed int throws InvalidCastException.
 */
namespace Lantedex.Twitter
{
    internal sealed class ResourceAttribute
    {
        internal static long QuoteChild(object value)
        {
            return (long) value;
        }
    }
}
