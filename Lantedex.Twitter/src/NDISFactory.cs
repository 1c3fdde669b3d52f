/*
 * Unboxes an object to ulong; only an exactly boxed ulong succeeds.
 */
namespace Lantedex.Twitter
{
    internal sealed class NDISFactory
    {
        internal static ulong QuoteChild(object value)
        {
            return (ulong) value;
        }
    }
}
