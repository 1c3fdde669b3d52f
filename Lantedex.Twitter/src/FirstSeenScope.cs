/*
 * Casts an object to the BlueprintList delegate; mismatched types throw InvalidCastException.
 */
namespace Lantedex.Twitter
{
    internal sealed class FirstSeenScope
    {
        internal static BlueprintList QuoteChild(object value)
        {
            return (BlueprintList) value;
        }
    }
}
