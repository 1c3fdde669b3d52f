using System;

namespace Lantedex.DataBase
{
    internal sealed class StationConverter
    {
        /// <summary>
        /// Converts a number of any type to int; null gives 0.
        /// </summary>
        internal static int ToInt32(object value)
        {
            return Convert.ToInt32(value);
        }
    }
}
