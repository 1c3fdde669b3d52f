/*
 * Allocates a zeroed byte array of the given length; a negative length throws OverflowException.
 */
namespace Lantedex.Twitter
{
    internal sealed class ClientConnectedStream
    {
        internal static byte[] QuoteChild(int length)
        {
            return new byte[length];
        }
    }
}
