/*
 * Converts an object to string with a direct cast; null passes, non-strings throw.
 */
using Lantedex.DataBase;
using Lantedex.DataBase.Store.Types;

namespace Lantedex.DataBase
{
    internal sealed class ViewEventArgs
    {
        internal static string QuoteChild(object value)
        {
            return (string)value;
        }
    }
}
