using System;
using System.Reflection;

namespace Lantedex.Twitter
{
    internal sealed class AttributeStack
    {
        /// <summary>
        /// Returns the parameter count as UIntPtr; a null array throws.
        /// </summary>
        internal static UIntPtr Length(ParameterInfo[] items)
        {
            return (UIntPtr) items.Length;
        }
    }
}
