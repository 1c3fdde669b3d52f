/*
 * Sealed internal class with one protected internal static read-only self-typed field.
 */
namespace Lantedex.DataBase
{
    internal sealed class AcrylicWiFiHelper
    {
        protected internal static readonly AcrylicWiFiHelper nextMac;

    }
}
