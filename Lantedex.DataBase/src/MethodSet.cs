/*
 * Sealed internal class holding one static read-only field of its own type.
 */
namespace Lantedex.DataBase
{
    internal sealed class MethodSet
    {
        internal static readonly MethodSet nextMac;

    }
}
