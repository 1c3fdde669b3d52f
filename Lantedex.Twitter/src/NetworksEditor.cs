/*
 * Declares one static readonly field typed as this class, with no initializer.
 */
namespace Lantedex.Twitter
{
    internal sealed class NetworksEditor
    {
        protected internal static readonly NetworksEditor nextMac;
    }
}
