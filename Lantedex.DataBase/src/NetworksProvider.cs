/*
 * Holds one writable static SQLiteTransaction field from System.Data.SQLite.
 */
using System.Data.SQLite;

namespace Lantedex.DataBase
{
    internal sealed class NetworksProvider
    {
        internal static SQLiteTransaction nextMac;

    }
}
