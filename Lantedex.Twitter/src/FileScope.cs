/*
 * Unboxes an object to byte; a boxed int or any other type throws.
 */
namespace Lantedex.Twitter
{
    internal sealed class FileScope
    {
        internal static byte QuoteChild(object value)
        {
            return (byte) value;
        }
    }
}
