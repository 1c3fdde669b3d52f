using System;

namespace Lantedex.DataBase
{
    internal sealed class PageResolver
    {
        /// <summary>
        /// Element count of the array as a long.
        /// </summary>
        internal static long LongLength(Array items)
        {
            return items.LongLength;
        }
    }
}
