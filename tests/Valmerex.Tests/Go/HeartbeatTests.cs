/*
 * Checks that, with heartbeat on, Disconnect runs the disconnect handler once with the sensor
 * itself and clears HeartbeatConnected. Connect then runs the reconnect handler once without
 * running the disconnect handler again.
 */
using Valmerex.GoSdk;
using Xunit;

namespace Valmerex.Tests.Go
{
    public class HeartbeatTests : GoTestBase
    {
        [Fact]
        public void HeartbeatHandlersRunWhenTheConnectionIsLostAndComesBack()
        {
            GoSensor sensor = ConnectedSensor();
            int lost = 0, back = 0;
            uint seen = 0;
            sensor.EnableHeartbeat(true);
            sensor.SetHeartbeatDisconnectHandler(s => { seen = s.Id; lost++; });
            sensor.SetHeartbeatReconnectHandler(s => back++);
            Assert.True(sensor.HeartbeatConnected);
            sensor.Disconnect();
            Assert.Equal(1, lost);
            Assert.Equal(sensor.Id, seen);
            Assert.False(sensor.HeartbeatConnected);
            sensor.Connect();
            Assert.Equal(1, back);
            Assert.Equal(1, lost);
        }
    }
}
