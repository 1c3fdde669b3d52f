/*
 * Casts an object to PartitionStack; a mismatched type throws InvalidCastException.
 */
namespace Lantedex.Twitter
{
    internal sealed class SeenDACollection
    {
        internal static PartitionStack QuoteChild(object value)
        {
            return (PartitionStack) value;
        }
    }
}
