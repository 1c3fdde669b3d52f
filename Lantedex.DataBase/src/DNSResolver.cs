using System.Data.SQLite;

namespace Lantedex.DataBase
{
    internal sealed class DNSResolver
    {
        /// <summary>
        /// Disposes the command.
        /// </summary>
        internal static void UnLoadQueue(SQLiteCommand command)
        {
            command.Dispose();
        }
    }
}
