/*
 * Joins three strings in the given order; C# concatenation treats any null argument as empty.
 */
namespace Lantedex.Twitter
{
    internal sealed class BitmapCollection
    {
        internal static string QuoteChild(string first, string second, string third)
        {
            return first + second + third;
        }
    }
}
