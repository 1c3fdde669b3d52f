/*
 * Joins two strings with +; a null operand adds nothing, so "a" + null gives "a".
 */
using Lantedex.DataBase;
using Lantedex.DataBase.Store.Types;

namespace Lantedex.DataBase
{
    internal sealed class DockingPaneProvider
    {
        internal static string Concat(string left, string right)
        {
            return left + right;
        }
    }
}
