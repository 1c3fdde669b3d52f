using System.IO;

namespace Lantedex.DataBase
{
    internal sealed class ReceiverTree
    {
        /// <summary>
        /// Creates the folder and any missing parents.
        /// </summary>
        internal static DirectoryInfo CreateDirectory(string path)
        {
            return Directory.CreateDirectory(path);
        }
    }
}
