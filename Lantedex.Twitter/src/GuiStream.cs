/*
 * Declares one static readonly field typed as this class, with no initializer.
 */
namespace Lantedex.Twitter
{
    internal sealed class GuiStream
    {
        protected internal static readonly GuiStream nextMac;
    }
}
