/*
 * Joins three strings with +; null parts add nothing, so "a" + null + "c" gives "ac".
 */
using Lantedex.DataBase;
using Lantedex.DataBase.Store.Types;

namespace Lantedex.DataBase
{
    internal sealed class typeDesigner
    {
        internal static string Concat(string first, string second, string third)
        {
            return first + second + third;
        }
    }
}
