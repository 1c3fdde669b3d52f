using System;

namespace Lantedex.DataBase
{
    internal sealed class StationFactory
    {
        /// <summary>
        /// The type that the handle refers to.
        /// </summary>
        internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
        {
            return Type.GetTypeFromHandle(handle);
        }
    }
}
