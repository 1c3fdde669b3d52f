using System.Data.SQLite;

namespace Lantedex.DataBase
{
    internal sealed class CryptoHelper
    {
        /// <summary>
        /// Runs the command and returns the number of rows changed.
        /// </summary>
        internal static int ExecuteNonQuery(SQLiteCommand command)
        {
            return command.ExecuteNonQuery();
        }
    }
}
