/*
 * Compares two strings by value with ==; two nulls count as equal.
 */
using Lantedex.DataBase;
using Lantedex.DataBase.Store.Types;

namespace Lantedex.DataBase
{
    internal sealed class ActivatorTable
    {
        internal static bool QuoteChild(string left, string right)
        {
            return left == right;
        }
    }
}
