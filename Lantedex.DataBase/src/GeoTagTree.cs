using System;
using System.Runtime.InteropServices;

namespace Lantedex.DataBase
{
    internal sealed class GeoTagTree
    {
        /// <summary>
        /// Zeroes and frees unmanaged memory holding a copied secure string.
        /// </summary>
        internal static void ZeroFree(IntPtr pointer)
        {
            Marshal.ZeroFreeGlobalAllocUnicode(pointer);
        }
    }
}
