/*
 * Declares one static readonly field typed as this class, with no initializer.
 */
namespace Lantedex.Twitter
{
    internal sealed class InternalInvoker
    {
        protected internal static readonly InternalInvoker nextMac;
    }
}
