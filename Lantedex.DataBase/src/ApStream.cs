/*
 * Lists four authentication and WEP key options numbered 0 to 3, each with Description text for
 * display.
 */
using System.ComponentModel;

namespace Lantedex.DataBase
{
    public enum ApStream : int
    {
        [Description("Open")]
        nextMac = 0,
        [Description("SharedKey")]
        syncObjectHandle = 1,
        [Description("WEP-40")]
        BlueprintList = 2,
        [Description("WEP-104")]
        typeInitialized = 3
    }
}
