using System.Data.SQLite;

namespace Lantedex.DataBase
{
    internal sealed class HeatmapSet
    {
        /// <summary>
        /// Copies the current row's values into the array and returns how many were copied.
        /// </summary>
        internal static int GetValues(SQLiteDataReader reader, object[] values)
        {
            return reader.GetValues(values);
        }
    }
}
