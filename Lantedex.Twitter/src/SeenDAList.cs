/*
 * Declares one static readonly field typed as this class, with no initializer.
 */
namespace Lantedex.Twitter
{
    internal sealed class SeenDAList
    {
        protected internal static readonly SeenDAList nextMac;
    }
}
