/*
 * Declares one static readonly field typed as this class, with no initializer.
 */
namespace Lantedex.Twitter
{
    internal sealed class QueueOptions
    {
        protected internal static readonly QueueOptions nextMac;
    }
}
