/*
 * Covers finding sensors named in an environment variable, starting and stopping every connected
 * sensor, change tracking, and refusing to start before Connect. The last two tests use the System
 * from GoTestBase and index sensors 0 and 1, so they expect it to hold at least two.
 */
using Valmerex.GoSdk;
using Valmerex.Zen;
using Xunit;

namespace Valmerex.Tests.Go
{
    public class SystemTests : GoTestBase
    {
        [Fact]
        public void ASystemFindsTheSensorsTheSettingNames()
        {
            // The ids are comma-separated text, and the variable must be set before the GoSystem
            // below is built.
            SetNativeEnvironment("GO_STANDIN_SENSORS", "501,502", 1);
            try
            {
                using (GoSystem system = new GoSystem())
                {
                    Assert.Equal(2, system.SensorCount);
                    Assert.Equal(501u, system.GetSensor(0).Id);
                    Assert.Equal(502u, system.GetSensor(1).Id);
                    Assert.Equal(GoState.Online, system.GetSensor(1).State.Value);
                }
            }
            finally
            {
                // Removed in finally so later tests that build a GoSystem do not pick up these
                // ids.
                UnsetNativeEnvironment("GO_STANDIN_SENSORS");
            }
        }

        [Fact]
        public void StartAndStopRunEveryConnectedSensor()
        {
            System.Connect();
            System.Start();
            Assert.Equal(GoState.Running, System.GetSensor(0).State.Value);
            Assert.Equal(GoState.Running, System.GetSensor(1).State.Value);
            System.Stop();
            Assert.Equal(GoState.Ready, System.GetSensor(1).State.Value);
            // Nothing is pending after Stop, and a single property write on one sensor is enough
            // to make HasChanges true.
            Assert.False(System.HasChanges());
            System.GetSensor(0).Transform.Speed = 12.5;
            Assert.True(System.HasChanges());
        }

        [Fact]
        public void StartingASensorThatIsNotConnectedThrows()
        {
            Assert.Throws<KException>(() => System.GetSensor(0).Start());
            Assert.Throws<KException>(() => System.Start());
        }
    }
}
