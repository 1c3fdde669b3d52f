/*
 * Declares one static readonly field typed as this class, with no initializer.
 */
namespace Lantedex.Twitter
{
    internal sealed class MemoryTable
    {
        internal static readonly MemoryTable nextMac;
    }
}
