/*
 * Holds one shared, mutable static byte array, null until assigned.
 */
namespace Lantedex.Twitter
{
    internal sealed class DockingPaneQueue
    {
        internal static byte[] nextMac;
    }
}
