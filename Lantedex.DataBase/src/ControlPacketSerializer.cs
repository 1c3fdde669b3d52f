using System.Collections.Generic;

namespace Lantedex.DataBase
{
    internal sealed class ControlPacketSerializer
    {
        /// <summary>
        /// Appends the row to the list.
        /// </summary>
        internal static void Add(List<object[]> rows, object[] row)
        {
            rows.Add(row);
        }
    }
}
