/*
 * Returns true when two strings differ under ordinal content comparison.
 */
namespace Lantedex.Twitter
{
    internal sealed class ResourceService
    {
        internal static bool QuoteChild(string left, string right)
        {
            return left != right;
        }
    }
}
