/*
 * Defines 802.11 radio standards as bit flags with Description text; values combine by bitwise OR,
 * so syncObjectHandle | typeInitialized (1 | 4 = 5) marks 802.11a plus 802.11g, while 0 means
 * unknown.
 */
using System;
using System.ComponentModel;

namespace Lantedex.DataBase
{
    [Flags]
    public enum PromiscuousLayout: int
    {
        [Description("Unknown")] 
        nextMac = 0,
        [Description("802.11a (5Ghz)")]
        syncObjectHandle = 1,
        [Description("802.11b (2.4Ghz - 1, 2, 5.5, 11 - Optimized for 802.11b clients)")]
        BlueprintList = 2,
        [Description("802.11g (2.4Ghz - 6, 9, 12, 18, 24, 36, 48, 54 - Optimized for 802.11g clients)")]
        typeInitialized = 4,
        [Description("802.11n")]
        SSDPCount = 16,
        [Description("802.11ac (5Ghz)")]
        reason = 32
    }
}
