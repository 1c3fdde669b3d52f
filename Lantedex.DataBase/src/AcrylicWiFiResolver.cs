/*
 * Sealed internal class with one protected internal static read-only self-typed field.
 */
namespace Lantedex.DataBase
{
    internal sealed class AcrylicWiFiResolver
    {
        protected internal static readonly AcrylicWiFiResolver nextMac;

    }
}
