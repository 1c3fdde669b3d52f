/*
 * Compares two strings by ordinal content; two nulls count as equal.
 */
namespace Lantedex.Twitter
{
    internal sealed class MacLoader
    {
        internal static bool QuoteChild(string left, string right)
        {
            return left == right;
        }
    }
}
