using System.Data.SQLite;

namespace Lantedex.DataBase
{
    internal sealed class DNSResolver
    {
        /// <summary>
        /// Disposes the command.
        /// </summary>
        internal static void Dispose(SQLiteCommand command)
        {
            command.Dispose();
        }
    }
}
