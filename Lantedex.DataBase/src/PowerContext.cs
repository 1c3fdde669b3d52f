using System.Collections.Generic;

namespace Lantedex.DataBase
{
    internal sealed class PowerContext
    {
        /// <summary>
        /// A new, empty list of rows.
        /// </summary>
        internal static List<object[]> NewRowList()
        {
            return new List<object[]>();
        }
    }
}
