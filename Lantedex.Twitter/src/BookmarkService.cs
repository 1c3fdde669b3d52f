/*
 * Declares one static readonly field typed as this class, with no initializer.
 */
namespace Lantedex.Twitter
{
    internal sealed class BookmarkService
    {
        protected internal static readonly BookmarkService nextMac;
    }
}
