/*
 * Sealed internal class with one protected internal static read-only self-typed field.
 */
namespace Lantedex.DataBase
{
    internal sealed class RssiQueue
    {
        protected internal static readonly RssiQueue nextMac;

    }
}
