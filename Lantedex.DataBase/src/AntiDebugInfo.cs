using System.Data.SQLite;

namespace Lantedex.DataBase
{
    internal sealed class AntiDebugInfo
    {
        /// <summary>
        /// A new command with the given text and no connection.
        /// </summary>
        internal static SQLiteCommand NewCommand(string commandText)
        {
            return new SQLiteCommand(commandText);
        }
    }
}
