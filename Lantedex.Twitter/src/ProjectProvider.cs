/*
 * Declares one static readonly field typed as this class, with no initializer.
 */
namespace Lantedex.Twitter
{
    internal sealed class ProjectProvider
    {
        protected internal static readonly ProjectProvider nextMac;
    }
}
