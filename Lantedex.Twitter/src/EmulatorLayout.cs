/*
 * Declares one static readonly field typed as this class, with no initializer.
 */
namespace Lantedex.Twitter
{
    internal sealed class EmulatorLayout
    {
        internal static readonly EmulatorLayout nextMac;
    }
}
