/*
 * Returns the length of a process array as UIntPtr; a null array throws NullReferenceException.
 */
using System;
using System.Diagnostics;
using Lantedex.DataBase;
using Lantedex.DataBase.Store.Types;

namespace Lantedex.DataBase
{
    internal sealed class GeoTagResolver
    {
        internal static UIntPtr QuoteChild(Process[] processes)
        {
            return (UIntPtr)processes.Length;
        }
    }

}
