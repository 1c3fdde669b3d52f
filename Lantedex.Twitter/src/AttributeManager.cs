using System;

namespace Lantedex.Twitter
{
    internal sealed class AttributeManager
    {
        /// <summary>
        /// Always yields the MulticastDelegate handle, so callers' null checks always pass.
        /// </summary>
        internal static RuntimeTypeHandle MulticastDelegateTypeHandle()
        {
            return typeof (MulticastDelegate).TypeHandle;
        }
    }
}
