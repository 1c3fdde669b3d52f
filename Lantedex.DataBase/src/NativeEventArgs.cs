/*
 * Sealed internal class holding one static read-only field of its own type.
 */
namespace Lantedex.DataBase
{
    internal sealed class NativeEventArgs
    {
        internal static readonly NativeEventArgs nextMac;

    }
}
