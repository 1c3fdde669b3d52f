/*
 * Internal byte-array holder; the constructor keeps the caller's array reference, not a copy.
 */
namespace Lantedex.DataBase
{
    internal sealed class ProjectTable
    {
        internal byte[] nextMac;

        internal ProjectTable(byte[] data)
        {
            this.nextMac = data;
        }
    }
}
