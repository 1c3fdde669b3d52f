/*
 * Holds a shared static LinqToTwitter async response that carries UserIdentifier data.
 */
namespace Lantedex.Twitter
{
    internal sealed class FileLoader
    {
        internal static LinqToTwitter.TwitterAsyncResponse<LinqToTwitter.UserIdentifier> nextMac;
    }
}
