/*
 * Tests an accelerator manager and an accelerator against the shared system's sensors. The first
 * test hands the manager the GoSystem and attaches sensor 1 on control port 4500. It checks the
 * sensor's acceleration state and mode, the manager's count and its sensor list, then stops,
 * detaches and checks that both go back. The second test expects Start with no sensor attached to
 * throw and leave the accelerator not running.
 */
using Valmerex.GoSdk;
using Valmerex.GoSdk.AcceleratorMgr;
using Valmerex.Zen;
using Xunit;

namespace Valmerex.Tests.Go
{
    public class AcceleratorTests : GoTestBase
    {
        [Fact]
        public void AnAttachedSensorIsAcceleratedAndListedUntilDetached()
        {
            GoSensor sensor = System.GetSensor(1);
            using (GoAcceleratorMgr manager = new GoAcceleratorMgr())
            using (GoAccelerator accelerator = new GoAccelerator())
            {
                manager.SetSystem(System);
                manager.Start();
                accelerator.ControlPort = 4500;
                accelerator.Attach(sensor);
                accelerator.Start();
                Assert.True(accelerator.IsRunning);
                Assert.Equal(sensor.Id, accelerator.Sensor.Id);
                Assert.Equal(GoSensorAccelState.STATE_ACCELERATED, sensor.AccelerationState.Value);
                Assert.Equal(GoDiscoveryOpMode.ACCELERATOR, sensor.AccelerationOpMode.Value);
                Assert.Equal(1UL, (ulong)manager.AccelSensorCount());
                using (KArrayList list = manager.ListSensors())
                {
                    // The list holds both system sensors, and entry 1 matches the attached sensor,
                    // carrying the control port set above.
                    Assert.Equal(2, list.Count);
                    GoAcceleratorMgrSensorInfo info = list.Get<GoAcceleratorMgrSensorInfo>(1);
                    Assert.Equal(sensor.Id, info.SensorId);
                    Assert.Equal(GoSensorAccelState.STATE_ACCELERATED, info.Status);
                    Assert.Equal(4500, info.Param.Ports.ControlPort);
                }
                accelerator.Stop();
                accelerator.Detach(sensor);
                Assert.False(accelerator.IsAttached(sensor));
                // After detaching, the sensor's state reads STATE_UNKNOWN and the manager's count
                // falls back to 0.
                Assert.Equal(GoSensorAccelState.STATE_UNKNOWN, sensor.AccelerationState.Value);
                Assert.Equal(0UL, (ulong)manager.AccelSensorCount());
            }
        }

        [Fact]
        public void AnAcceleratorWithoutASensorDoesNotStart()
        {
            using (GoAccelerator accelerator = new GoAccelerator())
            {
                Assert.Throws<KException>(() => accelerator.Start());
                Assert.False(accelerator.IsRunning);
            }
        }
    }
}
