/*
 * Unboxes an object to uint; it must hold exactly a boxed uint.
 */
namespace Lantedex.Twitter
{
    internal sealed class BssidFactory
    {
        internal static uint QuoteChild(object value)
        {
            return (uint) value;
        }
    }
}
