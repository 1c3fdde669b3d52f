/*
 * Unboxes an object to short; a boxed int throws InvalidCastException.
 */
namespace Lantedex.Twitter
{
    internal sealed class ToolboxOptions
    {
        internal static short QuoteChild(object value)
        {
            return (short) value;
        }
    }
}
