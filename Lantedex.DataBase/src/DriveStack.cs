/*
 * Holds one writable static list of StackFrame objects.
 */
using System.Collections.Generic;

namespace Lantedex.DataBase
{
    internal sealed class DriveStack
    {
        internal static List<System.Diagnostics.StackFrame> nextMac;

    }
}
