using System.Drawing;

namespace Lantedex.DataBase
{
    internal sealed class NetworkTypeStack
    {
        /// <summary>
        /// The base colour with the given alpha.
        /// </summary>
        internal static Color WithAlpha(int alpha, Color baseColor)
        {
            return Color.FromArgb(alpha, baseColor);
        }
    }
}
