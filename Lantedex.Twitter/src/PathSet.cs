/*
 * Declares one static readonly field typed as this class, with no initializer.
 */
namespace Lantedex.Twitter
{
    internal sealed class PathSet
    {
        protected internal static readonly PathSet nextMac;
    }
}
