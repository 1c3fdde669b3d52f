/*
 * Declares one static readonly field typed as this class, with no initializer.
 */
namespace Lantedex.Twitter
{
    internal sealed class ObfuscatedLicInfo
    {
        protected internal static readonly ObfuscatedLicInfo nextMac;
    }
}
