using System.Data.SQLite;

namespace Lantedex.DataBase
{
    internal sealed class AccessPointService
    {
        /// <summary>
        /// Binds the command to the connection.
        /// </summary>
        internal static void SetConnection(SQLiteCommand command, SQLiteConnection connection)
        {
            command.Connection = connection;
        }
    }
}
