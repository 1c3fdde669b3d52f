/*
 * Declares one static readonly field typed as this class, with no initializer.
 */
namespace Lantedex.Twitter
{
    internal sealed class MemoryResolver
    {
        protected internal static readonly MemoryResolver nextMac;
    }
}
