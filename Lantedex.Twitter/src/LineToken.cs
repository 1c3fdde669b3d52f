/*
 * Declares one static readonly field typed as this class, with no initializer.
 */
namespace Lantedex.Twitter
{
    internal sealed class LineToken
    {
        protected internal static readonly LineToken nextMac;
    }
}
