using System.Data.SQLite;

namespace Lantedex.DataBase
{
    internal sealed class ToleranceEditor
    {
        /// <summary>
        /// Rolls the transaction back.
        /// </summary>
        internal static void Rollback(SQLiteTransaction transaction)
        {
            transaction.Rollback();
        }
    }
}
