/*
 * Unboxes an object to ushort; only a boxed ushort succeeds.
 */
namespace Lantedex.Twitter
{
    internal sealed class DockingPaneTable
    {
        internal static ushort QuoteChild(object value)
        {
            return (ushort) value;
        }
    }
}
