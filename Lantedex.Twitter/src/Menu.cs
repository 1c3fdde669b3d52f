/*
 * Declares one static readonly field typed as this class, with no initializer.
 */
namespace Lantedex.Twitter
{
    internal sealed class Menu
    {
        protected internal static readonly Menu nextMac;
    }
}
