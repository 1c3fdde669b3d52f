/*
 * Views an object as a MethodInfo using as, yielding null for other types.
 */
using System.Reflection;

namespace Lantedex.Twitter
{
    internal sealed class DeploymentConverter
    {
        internal static MethodInfo QuoteChild(object value)
        {
            return value as MethodInfo;
        }
    }
}
