/*
 * Casts an object to a byte array; null passes through, other types throw.
 */
namespace Lantedex.Twitter
{
    internal sealed class LineManager
    {
        internal static byte[] QuoteChild(object value)
        {
            return (byte[]) value;
        }
    }
}
