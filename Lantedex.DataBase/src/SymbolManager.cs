using System.Data.SQLite;

namespace Lantedex.DataBase
{
    internal sealed class SymbolManager
    {
        /// <summary>
        /// Closes and disposes the reader.
        /// </summary>
        internal static void Dispose(SQLiteDataReader reader)
        {
            reader.Dispose();
        }
    }
}
