using System.Data.SQLite;

namespace Lantedex.DataBase
{
    internal sealed class WindowFactory
    {
        /// <summary>
        /// Begins a transaction on the open connection.
        /// </summary>
        internal static SQLiteTransaction BeginTransaction(SQLiteConnection connection)
        {
            return connection.BeginTransaction();
        }
    }
}
