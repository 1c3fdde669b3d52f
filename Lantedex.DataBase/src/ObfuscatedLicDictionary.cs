using System.Data.SQLite;

namespace Lantedex.DataBase
{
    internal sealed class ObfuscatedLicDictionary
    {
        /// <summary>
        /// Sets the statement text of the command.
        /// </summary>
        internal static void SetCommandText(SQLiteCommand command, string commandText)
        {
            command.CommandText = commandText;
        }
    }
}
