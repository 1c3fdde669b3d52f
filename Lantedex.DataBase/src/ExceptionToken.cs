/*
 * Sealed internal class with one protected internal static read-only self-typed field.
 */
namespace Lantedex.DataBase
{
    internal sealed class ExceptionToken
    {
        protected internal static readonly ExceptionToken nextMac;

    }
}
