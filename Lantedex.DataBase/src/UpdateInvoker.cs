using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Lantedex.DataBase
{
    internal sealed class UpdateInvoker
    {
        /// <summary>
        /// Copies the secure string into unmanaged memory, which the caller must free.
        /// </summary>
        internal static IntPtr ToGlobalAllocUnicode(SecureString value)
        {
            return Marshal.SecureStringToGlobalAllocUnicode(value);
        }
    }
}
