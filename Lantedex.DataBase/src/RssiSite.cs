using System.Data.SQLite;

namespace Lantedex.DataBase
{
    internal sealed class RssiSite
    {
        /// <summary>
        /// Sets the key with which the connection opens an encrypted file.
        /// </summary>
        internal static void UnLoadQueue(SQLiteConnection connection, string password)
        {
            connection.SetPassword(password);
        }
    }
}
