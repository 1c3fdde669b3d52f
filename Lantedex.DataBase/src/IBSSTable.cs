using System;
using System.IO;

namespace Lantedex.DataBase
{
    internal sealed class IBSSTable
    {
        /// <summary>
        /// Touches the file: its last access time becomes now.
        /// </summary>
        internal static void Touch(string path)
        {
            File.SetLastAccessTime(path, DateTime.Now);
        }
    }
}
