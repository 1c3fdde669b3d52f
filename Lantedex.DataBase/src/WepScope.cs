using System;
using System.Runtime.InteropServices;

namespace Lantedex.DataBase
{
    internal sealed class WepScope
    {
        /// <summary>
        /// Reads a null-terminated Unicode string from unmanaged memory.
        /// </summary>
        internal static string PtrToStringUni(IntPtr pointer)
        {
            return Marshal.PtrToStringUni(pointer);
        }
    }
}
