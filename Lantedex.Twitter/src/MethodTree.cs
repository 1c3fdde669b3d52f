/*
 * Concatenates two strings in the given order, treating a null argument as empty.
 */
namespace Lantedex.Twitter
{
    internal sealed class MethodTree
    {
        internal static string QuoteChild(string first, string second)
        {
            return first + second;
        }
    }
}
