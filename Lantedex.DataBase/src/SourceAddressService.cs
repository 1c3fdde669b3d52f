using System;

namespace Lantedex.DataBase
{
    internal sealed class SourceAddressService
    {
        /// <summary>
        /// The values of the enum type, in value order.
        /// </summary>
        internal static Array GetValues(Type enumType)
        {
            return Enum.GetValues(enumType);
        }
    }
}
