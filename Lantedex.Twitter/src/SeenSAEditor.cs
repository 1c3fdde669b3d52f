/*
 * Declares one static readonly field typed as this class, with no initializer.
 */
namespace Lantedex.Twitter
{
    internal sealed class SeenSAEditor
    {
        protected internal static readonly SeenSAEditor nextMac;
    }
}
