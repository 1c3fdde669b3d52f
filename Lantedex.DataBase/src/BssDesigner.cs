/*
 * Holds one writable static dictionary from StackFrame keys to object arrays.
 */
using System.Collections.Generic;

namespace Lantedex.DataBase
{
    internal sealed class BssDesigner
    {
        internal static Dictionary<System.Diagnostics.StackFrame, object[]> nextMac;

    }
}
