using System.Collections.Generic;

namespace Lantedex.DataBase
{
    internal sealed class HeatmapHelper
    {
        /// <summary>
        /// Number of items in the list.
        /// </summary>
        internal static int Count(List<string> items)
        {
            return items.Count;
        }
    }
}
