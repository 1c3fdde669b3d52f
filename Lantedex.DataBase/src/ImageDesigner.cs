/*
 * Sealed internal class with one protected internal static read-only self-typed field.
 */
namespace Lantedex.DataBase
{
    internal sealed class ImageDesigner
    {
        protected internal static readonly ImageDesigner nextMac;

    }
}
