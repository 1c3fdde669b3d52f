/*
 * Declares one static readonly field typed as this class, with no initializer.
 */
namespace Lantedex.Twitter
{
    internal sealed class ProcessDesigner
    {
        protected internal static readonly ProcessDesigner nextMac;
    }
}
