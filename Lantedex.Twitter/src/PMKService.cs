/*
 * Declares one static readonly field typed as this class, with no initializer.
 */
namespace Lantedex.Twitter
{
    internal sealed class PMKService
    {
        protected internal static readonly PMKService nextMac;
    }
}
