/*
 * Unboxes an object to StationStateType; WpsInfoStack.AllStateColors passes it each enumerated
 * state value.
 */
using Lantedex.DataBase;
using Lantedex.DataBase.Store.Types;

namespace Lantedex.DataBase
{
    internal sealed class AcrylicWiFi
    {
        internal static StationStateType ToStationState(object value)
        {
            return (StationStateType)value;
        }
    }

}
