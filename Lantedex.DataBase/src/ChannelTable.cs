using System.IO;

namespace Lantedex.DataBase
{
    internal sealed class ChannelTable
    {
        /// <summary>
        /// True when the file exists; false for a folder or a bad path.
        /// </summary>
        internal static bool FileExists(string path)
        {
            return File.Exists(path);
        }
    }
}
