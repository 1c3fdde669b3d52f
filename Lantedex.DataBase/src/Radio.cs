/*
 * Converts an object with a direct cast to the returned type, throwing on incompatible values.
 */
using Lantedex.DataBase;
using Lantedex.DataBase.Store.Types;

namespace Lantedex.DataBase
{
    internal sealed class Radio
    {
        internal static ObfuscatedLicStack QuoteChild(object value)
        {
            return (ObfuscatedLicStack)value;
        }
    }

}
