/*
 * Casts an object to the PPDULoader delegate type; null stays null, other types throw.
 */
namespace Lantedex.Twitter
{
    internal sealed class DiskDesigner
    {
        internal static PPDULoader QuoteChild(object value)
        {
            return (PPDULoader) value;
        }
    }
}
