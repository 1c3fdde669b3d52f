using System;

namespace Lantedex.DataBase
{
    internal sealed class ComponentEditor
    {
        /// <summary>
        /// Disposes the object.
        /// </summary>
        internal static void UnLoadQueue(IDisposable value)
        {
            value.Dispose();
        }
    }
}
