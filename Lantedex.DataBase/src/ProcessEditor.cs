/*
 * Returns StationStateType's runtime type handle, which WpsInfoStack.AllStateColors hands to
 * StationFactory.GetTypeFromHandle.
 */
using System;
using Lantedex.DataBase;
using Lantedex.DataBase.Store.Types;

namespace Lantedex.DataBase
{
    internal sealed class ProcessEditor
    {
        internal static RuntimeTypeHandle StationStateTypeHandle()
        {
            return typeof(StationStateType).TypeHandle;
        }
    }

}
