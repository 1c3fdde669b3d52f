using System.Data.SQLite;

namespace Lantedex.DataBase
{
    internal sealed class HeatmapEditor
    {
        /// <summary>
        /// Closes the connection.
        /// </summary>
        internal static void Close(SQLiteConnection connection)
        {
            connection.Close();
        }
    }
}
