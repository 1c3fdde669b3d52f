using System.Data.SQLite;

namespace Lantedex.DataBase
{
    internal sealed class SymbolManager
    {
        /// <summary>
        /// Closes and disposes the reader.
        /// </summary>
        internal static void UnLoadQueue(SQLiteDataReader reader)
        {
            reader.Dispose();
        }
    }
}
