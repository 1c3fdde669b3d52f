using System.Data.SQLite;

namespace Lantedex.DataBase
{
    internal sealed class ToleranceEditor
    {
        /// <summary>
        /// Rolls the transaction back.
        /// </summary>
        internal static void UnLoadQueue(SQLiteTransaction transaction)
        {
            transaction.Rollback();
        }
    }
}
