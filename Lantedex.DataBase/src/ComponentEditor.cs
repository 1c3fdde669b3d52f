using System;

namespace Lantedex.DataBase
{
    internal sealed class ComponentEditor
    {
        /// <summary>
        /// Disposes the object.
        /// </summary>
        internal static void Dispose(IDisposable value)
        {
            value.Dispose();
        }
    }
}
