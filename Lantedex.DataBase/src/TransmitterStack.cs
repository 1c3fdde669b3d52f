/*
 * Unboxes an object to int; for example a boxed long throws InvalidCastException.
 */
using Lantedex.DataBase;
using Lantedex.DataBase.Store.Types;

namespace Lantedex.DataBase
{
    internal sealed class TransmitterStack
    {
        internal static int QuoteChild(object value)
        {
            return (int)value;
        }
    }

}
