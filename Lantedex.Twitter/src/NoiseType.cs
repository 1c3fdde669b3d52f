/*
 * Casts an object to the DongleEditor delegate type; null stays null, other types throw.
 */
namespace Lantedex.Twitter
{
    internal sealed class NoiseType
    {
        internal static DongleEditor QuoteChild(object value)
        {
            return (DongleEditor) value;
        }
    }
}
