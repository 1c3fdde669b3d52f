/*
 * Declares one static readonly field typed as this class, with no initializer.
 */
namespace Lantedex.Twitter
{
    internal sealed class MethodSerializer
    {
        protected internal static readonly MethodSerializer nextMac;
    }
}
