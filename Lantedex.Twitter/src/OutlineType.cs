/*
 * Allocates a Type array of the given length, with every element null.
 */
using System;

namespace Lantedex.Twitter
{
    internal sealed class OutlineType
    {
        internal static Type[] NewArray(int length)
        {
            return new Type[length];
        }
    }
}
