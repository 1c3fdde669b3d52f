using System.Data.SQLite;

namespace Lantedex.DataBase
{
    internal sealed class TRUEDictionary
    {
        /// <summary>
        /// Disposes the transaction; one still pending is rolled back.
        /// </summary>
        internal static void Dispose(SQLiteTransaction transaction)
        {
            transaction.Dispose();
        }
    }
}
