/*
 * Declares one static readonly field typed as this class, with no initializer.
 */
namespace Lantedex.Twitter
{
    internal sealed class CurrentDateProvider
    {
        internal static readonly CurrentDateProvider nextMac;
    }
}
