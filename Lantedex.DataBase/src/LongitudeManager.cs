using System.Data;
using System.Data.SQLite;

namespace Lantedex.DataBase
{
    internal sealed class LongitudeManager
    {
        /// <summary>
        /// Current state of the connection.
        /// </summary>
        internal static ConnectionState State(SQLiteConnection connection)
        {
            return connection.State;
        }
    }
}
