using System;
using Lantedex.DataBase;
using Lantedex.DataBase.Store.Types;
using Xunit;

namespace Lantedex.Tests
{
    public class DataBaseTests
    {
        [Fact]
        public void AllStateColorsHasOneColourPerStationState()
        {
            // Adding a state without a colour makes these counts differ.
            Assert.Equal(Enum.GetValues(typeof(StationStateType)).Length, WpsInfoStack.AllStateColors.Count);
        }
    }
}
