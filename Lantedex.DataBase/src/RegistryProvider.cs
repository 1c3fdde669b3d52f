using System.Data.SQLite;

namespace Lantedex.DataBase
{
    internal sealed class RegistryProvider
    {
        /// <summary>
        /// Runs the command and returns a reader over its rows.
        /// </summary>
        internal static SQLiteDataReader ExecuteReader(SQLiteCommand command)
        {
            return command.ExecuteReader();
        }
    }
}
