/*
 * Casts an object to the DomainLoader delegate type; null stays null, other types throw.
 */
namespace Lantedex.Twitter
{
    internal sealed class TransmitterLayout
    {
        internal static DomainLoader QuoteChild(object value)
        {
            return (DomainLoader) value;
        }
    }
}
