/*
 * Views an object as a string-keyed Dictionary of VHTOptionsList values, giving null for any other
 * type.
 */
using System.Collections.Generic;

namespace Lantedex.Twitter
{
    internal sealed class SourceAddressLayout
    {
        internal static Dictionary<string, VHTOptionsList> QuoteChild(object value)
        {
            return value as Dictionary<string, VHTOptionsList>;
        }
    }
}
