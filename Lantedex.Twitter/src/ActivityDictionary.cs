using System.Reflection;

namespace Lantedex.Twitter
{
    internal sealed class ActivityDictionary
    {
        /// <summary>
        /// Direct cast; throws InvalidCastException if value is not a ConstructorInfo.
        /// </summary>
        internal static ConstructorInfo ToConstructorInfo(object value)
        {
            return (ConstructorInfo) value;
        }
    }
}
