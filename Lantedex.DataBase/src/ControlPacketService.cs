/*
 * Holds one writable static BookmarkSettings field visible within the assembly.
 */
namespace Lantedex.DataBase
{
    internal sealed class ControlPacketService
    {
        internal static BookmarkSettings nextMac;

    }
}
