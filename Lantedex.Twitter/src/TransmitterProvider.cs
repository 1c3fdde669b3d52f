/*
 * Casts an object to MethodInfo and throws where DeploymentConverter's as-cast would return null.
 */
using System.Reflection;

namespace Lantedex.Twitter
{
    internal sealed class TransmitterProvider
    {
        internal static MethodInfo QuoteChild(object value)
        {
            return (MethodInfo) value;
        }
    }
}
