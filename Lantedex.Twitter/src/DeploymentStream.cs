/*
 * Declares one static readonly field typed as this class, with no initializer.
 */
namespace Lantedex.Twitter
{
    internal sealed class DeploymentStream
    {
        protected internal static readonly DeploymentStream nextMac;
    }
}
