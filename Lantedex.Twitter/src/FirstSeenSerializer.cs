/*
 * Declares one static readonly field typed as this class, with no initializer.
 */
namespace Lantedex.Twitter
{
    internal sealed class FirstSeenSerializer
    {
        protected internal static readonly FirstSeenSerializer nextMac;
    }
}
