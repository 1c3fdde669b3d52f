using System.Data.SQLite;

namespace Lantedex.DataBase
{
    internal sealed class ScreenService
    {
        /// <summary>
        /// Binds the command to the transaction.
        /// </summary>
        internal static void SetTransaction(SQLiteCommand command, SQLiteTransaction transaction)
        {
            command.Transaction = transaction;
        }
    }
}
