/*
 * Tests a sensor's connection, users, passwords, run state and transform. A wrong password throws
 * and leaves the user at None. Trigger and Snapshot throw unless the sensor is running. Transform
 * values set per role on sensor 1 read back through a fresh Transform.
 */
using Valmerex.GoSdk;
using Valmerex.Zen;
using Xunit;

namespace Valmerex.Tests.Go
{
    public class SensorTests : GoTestBase
    {
        [Fact]
        public void ASensorConnectsLogsInAndTellsItsIdentity()
        {
            GoSensor sensor = System.GetSensor(0);
            // The admin logs in with an empty password, and the sensor reports Ready, role Main
            // and the line profile family.
            sensor.ConnectAndLogIn(GoUser.Admin, "");
            Assert.Equal(GoState.Ready, sensor.State.Value);
            Assert.Equal(GoUser.Admin, sensor.User.Value);
            Assert.Equal(GoRole.Main, sensor.Role.Value);
            Assert.Equal(GoFamily.LineProfile, sensor.Family.Value);
            // The admin session sets the tech password, which the next call then uses to log in as
            // tech.
            sensor.ChangePassword(GoUser.Tech, "tech-1");
            sensor.LogIn(GoUser.Tech, "tech-1");
            Assert.Equal(GoUser.Tech, sensor.User.Value);
            sensor.Disconnect();
            Assert.False(sensor.IsConnected());
        }

        [Fact]
        public void LogInWithAWrongPasswordThrows()
        {
            GoSensor sensor = ConnectedSensor();
            Assert.Throws<KException>(() => sensor.LogIn(GoUser.Admin, "wrong"));
            Assert.Equal(GoUser.None, sensor.User.Value);
        }

        [Fact]
        public void TriggerAndSnapshotWorkOnlyWhileRunning()
        {
            GoSensor sensor = ConnectedSensor();
            // Connected but not started, Trigger throws.
            Assert.Throws<KException>(() => sensor.Trigger());
            sensor.Start();
            sensor.Trigger();
            sensor.Snapshot();
            sensor.Stop();
            Assert.Throws<KException>(() => sensor.Snapshot());
        }

        [Fact]
        public void TheTransformKeepsItsValuesPerRole()
        {
            GoTransform transform = System.GetSensor(1).Transform;
            transform.SetX(GoRole.Main, 1.5);
            transform.SetX(GoRole.Buddy, -2.0);
            transform.SetZAngle(GoRole.Buddy, 90.0);
            transform.EncoderResolution = 0.25;
            GoTransform again = System.GetSensor(1).Transform;
            Assert.Equal(1.5, again.GetX(GoRole.Main));
            Assert.Equal(-2.0, again.GetX(GoRole.Buddy));
            Assert.Equal(90.0, again.GetZAngle(GoRole.Buddy));
            // Main's Z angle stays 0 although the buddy's was set to 90, so each role keeps its
            // own values.
            Assert.Equal(0.0, again.GetZAngle(GoRole.Main));
            Assert.Equal(0.25, again.EncoderResolution);
        }
    }
}
