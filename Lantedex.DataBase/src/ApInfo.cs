/*
 * Allocates a zero-filled byte array; a negative length throws OverflowException.
 */
using Lantedex.DataBase;
using Lantedex.DataBase.Store.Types;

namespace Lantedex.DataBase
{
    internal sealed class ApInfo
    {
        internal static byte[] QuoteChild(int length)
        {
            return new byte[length];
        }
    }

}
