using System.Collections.Generic;
using System.Drawing;

namespace Lantedex.DataBase
{
    internal sealed class BaseOptions
    {
        /// <summary>
        /// Appends the colour to the list.
        /// </summary>
        internal static void Add(List<Color> colors, Color color)
        {
            colors.Add(color);
        }
    }
}
