/*
 * Declares one static readonly field typed as this class, with no initializer.
 */
namespace Lantedex.Twitter
{
    internal sealed class LongitudeSet
    {
        protected internal static readonly LongitudeSet nextMac;
    }
}
