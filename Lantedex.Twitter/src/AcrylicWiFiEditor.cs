/*
 * Declares one static readonly field typed as this class, with no initializer.
 */
namespace Lantedex.Twitter
{
    internal sealed class AcrylicWiFiEditor
    {
        protected internal static readonly AcrylicWiFiEditor nextMac;
    }
}
