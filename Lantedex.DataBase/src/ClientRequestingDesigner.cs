using System;
using System.IO;

namespace Lantedex.Common
{
    internal static class ClientRequestingDesigner
    {
        /// <summary>
        /// Folder of the database files, under the user's local application data.
        /// </summary>
        internal static readonly string DataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Lantedex");
    }
}
