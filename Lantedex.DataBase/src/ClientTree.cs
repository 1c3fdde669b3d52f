using System;

namespace Lantedex.DataBase
{
    /// <summary>
    /// Payload of the WifiSettings client-update callback.
    /// </summary>
    internal sealed class ClientTree : EventArgs
    {
    }
}
