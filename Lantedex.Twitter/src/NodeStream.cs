/*
 * Declares one static readonly field typed as this class, with no initializer.
 */
namespace Lantedex.Twitter
{
    internal sealed class NodeStream
    {
        protected internal static readonly NodeStream nextMac;
    }
}
