using System.Data.SQLite;

namespace Lantedex.DataBase
{
    internal sealed class WirelessTable
    {
        /// <summary>
        /// Number of columns in the current row.
        /// </summary>
        internal static int FieldCount(SQLiteDataReader reader)
        {
            return reader.FieldCount;
        }
    }
}
