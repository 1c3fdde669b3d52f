/*
 * Unboxes an object to sbyte; only an exactly boxed sbyte succeeds.
 */
namespace Lantedex.Twitter
{
    internal sealed class ServerOptions
    {
        internal static sbyte QuoteChild(object value)
        {
            return (sbyte) value;
        }
    }
}
