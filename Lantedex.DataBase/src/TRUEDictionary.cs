using System.Data.SQLite;

namespace Lantedex.DataBase
{
    internal sealed class TRUEDictionary
    {
        /// <summary>
        /// Disposes the transaction; one still pending is rolled back.
        /// </summary>
        internal static void UnLoadQueue(SQLiteTransaction transaction)
        {
            transaction.Dispose();
        }
    }
}
