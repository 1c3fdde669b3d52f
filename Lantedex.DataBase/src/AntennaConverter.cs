/*
 * Casts an object with as to a dictionary from StackFrame keys to object arrays, giving null for
 * null or any other type.
 */
using System.Collections.Generic;
using Lantedex.DataBase;
using Lantedex.DataBase.Store.Types;

namespace Lantedex.DataBase
{
    internal sealed class AntennaConverter
    {
        internal static Dictionary<System.Diagnostics.StackFrame, object[]> QuoteChild(object value)
        {
            return value as Dictionary<System.Diagnostics.StackFrame, object[]>;
        }
    }
}
