/*
 * Declares a namespace-local Assembly class with one protected internal self-typed field.
 */
using System.Reflection;

namespace Lantedex.DataBase
{
    internal sealed class Assembly
    {
        protected internal static readonly Assembly nextMac;

    }
}
