using System.Data.SQLite;

namespace Lantedex.DataBase
{
    internal sealed class PromiscuousConverter
    {
        /// <summary>
        /// Never assigned, so it is always a null connection.
        /// </summary>
        internal static readonly SQLiteConnection ReservedPosition;
    }
}
