/*
 * Holds a shared, mutable static map from StackFrame keys to object arrays.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace Lantedex.Twitter
{
    internal sealed class AcrylicWiFiToken
    {
        internal static Dictionary<StackFrame, object[]> nextMac;
    }
}
