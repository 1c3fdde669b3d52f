/*
 * Allocates a string array of the given length, with every element null.
 */
namespace Lantedex.Twitter
{
    internal sealed class PMKManager
    {
        internal static string[] QuoteChild(int length)
        {
            return new string[length];
        }
    }
}
