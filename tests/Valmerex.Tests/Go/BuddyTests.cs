/*
 * Tests pairing two sensors: connected sensor 0 takes sensor 1 as its buddy. The buddy list then
 * reports sensor 1 with role Buddy, main id sensor 0 and status AlreadyBuddied. RemoveBuddy
 * returns sensor 1 to role Main. A second test expects a sensor offered as its own buddy to throw
 * and be left with no buddy.
 */
using Valmerex.GoSdk;
using Valmerex.Zen;
using Xunit;

namespace Valmerex.Tests.Go
{
    public class BuddyTests : GoTestBase
    {
        [Fact]
        public void ASensorTakesAnotherAsBuddyAndLetsItGo()
        {
            GoSensor main = ConnectedSensor();
            GoSensor buddy = System.GetSensor(1);
            Assert.Equal(GoBuddyState.Ok, main.GetRemoteInfo(0).BuddyableStatus.Value);
            main.AddBuddy(buddy);
            Assert.True(main.HasBuddy());
            Assert.Equal(buddy.Id, main.BuddyId);
            Assert.Equal(1ul, main.BuddiesCount());
            GoSensorInfo info = main.BuddiesAt(0);
            Assert.Equal(buddy.Id, info.Id);
            Assert.Equal(GoRole.Buddy, info.Role.Value);
            Assert.Equal(main.Id, info.MainId);
            Assert.Equal(GoBuddyState.AlreadyBuddied, info.BuddyableStatus.Value);
            main.RemoveBuddy();
            Assert.False(main.HasBuddy());
            Assert.Equal(GoRole.Main, buddy.Role.Value);
        }

        [Fact]
        public void ASensorCannotBeItsOwnBuddy()
        {
            GoSensor sensor = ConnectedSensor();
            Assert.Throws<KException>(() => sensor.AddBuddy(sensor));
            Assert.False(sensor.HasBuddy());
        }
    }
}
