/*
 * Casts an object with as to a dictionary from string keys to ProjectTable values, returning null
 * for null or any other type.
 */
using System.Collections.Generic;
using Lantedex.DataBase;
using Lantedex.DataBase.Store.Types;

namespace Lantedex.DataBase
{
    internal sealed class MonitorSerializer
    {
        internal static Dictionary<string, ProjectTable> QuoteChild(object value)
        {
            return value as Dictionary<string, ProjectTable>;
        }
    }

}
