/*
 * Casts an object to XmlNode; null passes through, other types throw InvalidCastException.
 */
using System.Xml;

namespace Lantedex.Twitter
{
    internal sealed class SymbolSerializer
    {
        internal static XmlNode QuoteChild(object value)
        {
            return (XmlNode) value;
        }
    }
}
