/*
 * Allocates a Type array of the given length with every entry null.
 */
using System;
using Lantedex.DataBase;
using Lantedex.DataBase.Store.Types;

namespace Lantedex.DataBase
{
    internal sealed class InternalDebugCollection
    {
        internal static Type[] QuoteChild(int length)
        {
            return new Type[length];
        }
    }

}
