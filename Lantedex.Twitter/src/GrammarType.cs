/*
 * Declares one static readonly field typed as this class, with no initializer.
 */
namespace Lantedex.Twitter
{
    internal sealed class GrammarType
    {
        protected internal static readonly GrammarType nextMac;
    }
}
