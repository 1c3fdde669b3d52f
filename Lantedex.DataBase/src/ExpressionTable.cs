using System.Data.SQLite;

namespace Lantedex.DataBase
{
    internal sealed class ExpressionTable
    {
        /// <summary>
        /// A new, closed connection for the given connection string.
        /// </summary>
        internal static SQLiteConnection NewConnection(string connectionString)
        {
            return new SQLiteConnection(connectionString);
        }
    }
}
