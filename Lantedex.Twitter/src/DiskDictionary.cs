/*
 * Declares one static readonly field typed as this class, with no initializer.
 */
namespace Lantedex.Twitter
{
    internal sealed class DiskDictionary
    {
        protected internal static readonly DiskDictionary nextMac;
    }
}
