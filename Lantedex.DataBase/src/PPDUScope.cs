/*
 * Casts an object to HttpWebRequest; null passes through, other types throw InvalidCastException.
 */
using System.Net;
using Lantedex.DataBase;
using Lantedex.DataBase.Store.Types;

namespace Lantedex.DataBase
{
    internal sealed class PPDUScope
    {
        internal static HttpWebRequest QuoteChild(object value)
        {
            return (HttpWebRequest)value;
        }
    }

}
