/*
 * Returns the runtime type handle of System.Object, computed afresh on each call.
 */
using System;
using Lantedex.DataBase;
using Lantedex.DataBase.Store.Types;

namespace Lantedex.DataBase
{
    internal sealed class ScansQueue
    {
        internal static RuntimeTypeHandle QuoteChild()
        {
            return typeof(object).TypeHandle;
        }
    }
}
