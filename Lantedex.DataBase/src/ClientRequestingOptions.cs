using System.Data.SQLite;

namespace Lantedex.DataBase
{
    internal sealed class ClientRequestingOptions
    {
        /// <summary>
        /// Moves to the next row; false when there is none.
        /// </summary>
        internal static bool Read(SQLiteDataReader reader)
        {
            return reader.Read();
        }
    }
}
