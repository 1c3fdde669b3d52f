using System.Data.SQLite;

namespace Lantedex.DataBase
{
    internal sealed class PartitionScope
    {
        /// <summary>
        /// Commits the transaction.
        /// </summary>
        internal static void Commit(SQLiteTransaction transaction)
        {
            // Calling Commit on a transaction that is already finished throws
            // InvalidOperationException.
            transaction.Commit();
        }
    }
}
