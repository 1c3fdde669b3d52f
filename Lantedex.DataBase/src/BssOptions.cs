/*
 * Sealed internal class holding one static read-only field of its own type.
 */
namespace Lantedex.DataBase
{
    internal sealed class BssOptions
    {
        internal static readonly BssOptions nextMac;

    }
}
