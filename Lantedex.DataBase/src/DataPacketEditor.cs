using System.Threading;

namespace Lantedex.DataBase
{
    internal sealed class DataPacketEditor
    {
        /// <summary>
        /// Takes the object's lock and records in lockTaken that it was taken.
        /// </summary>
        internal static void Enter(object value, ref bool lockTaken)
        {
            Monitor.Enter(value, ref lockTaken);
        }
    }
}
