using System.Drawing;

namespace Lantedex.DataBase
{
    internal sealed class ControlStream
    {
        /// <summary>
        /// An opaque colour from its three parts.
        /// </summary>
        internal static Color FromRgb(int red, int green, int blue)
        {
            return Color.FromArgb(red, green, blue);
        }
    }
}
