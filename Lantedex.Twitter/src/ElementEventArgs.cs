/*
 * Declares one static readonly field typed as this class, with no initializer.
 */
namespace Lantedex.Twitter
{
    internal sealed class ElementEventArgs
    {
        protected internal static readonly ElementEventArgs nextMac;
    }
}
