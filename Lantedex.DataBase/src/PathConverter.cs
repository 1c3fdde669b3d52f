/*
 * Sealed internal class with one protected internal static read-only self-typed field.
 */
namespace Lantedex.DataBase
{
    internal sealed class PathConverter
    {
        protected internal static readonly PathConverter nextMac;

    }
}
