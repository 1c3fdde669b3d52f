using System.Data.SQLite;

namespace Lantedex.DataBase
{
    internal sealed class RssiSite
    {
        /// <summary>
        /// Sets the key with which the connection opens an encrypted file.
        /// </summary>
        internal static void SetPassword(SQLiteConnection connection, string password)
        {
            connection.SetPassword(password);
        }
    }
}
