using System.Collections.Generic;

namespace Lantedex.DataBase
{
    internal sealed class CommandType
    {
        /// <summary>
        /// Number of rows in the list.
        /// </summary>
        internal static int Count(List<object[]> rows)
        {
            return rows.Count;
        }
    }
}
