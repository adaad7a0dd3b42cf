/*
 * Tests the data path: connect, EnableData, then Start on the system, then one Trigger per data
 * set expected from ReceiveData. Checks cover stamp order and encoder travel, the timeout when
 * nothing was triggered, and profile geometry from layout and transform. They also cover the
 * messages each scan setting sends, measurement scale, offset and decisions, and the alignment
 * result. Find picks a message of a given type out of a set.
 */
using System;
using System.Linq;
using Valmerex.GoSdk;
using Valmerex.GoSdk.Messages;
using Valmerex.GoSdk.Tools;
using Valmerex.Zen;
using Xunit;

namespace Valmerex.Tests.Go
{
    public class DataTests : GoTestBase
    {
        /// <summary>
        /// Timeout for every ReceiveData call that should get a set; the timeout test passes a
        /// hundredth of it.
        /// </summary>
        private const long Second = 1000000;

        private GoSensor RunningSensor()
        {
            GoSensor sensor = ConnectedSensor();
            System.EnableData(true);
            System.Start();
            return sensor;
        }

        /// <summary>
        /// Walks indexes 0 to Count-1 and returns the first message of type T, or null; callers
        /// that use the result directly assume it is present.
        /// </summary>
        private static T Find<T>(GoDataSet set) where T : class
        {
            for (long i = 0; i < set.Count; i++)
            {
                if (set.Get(i) is T found)
                {
                    return found;
                }
            }
            return null;
        }

        [Fact]
        public void EachTriggerGivesADataSetInOrder()
        {
            GoSensor sensor = ConnectedSensor();
            sensor.Transform.EncoderResolution = 0.025;
            System.EnableData(true);
            System.Start();
            sensor.Trigger();
            sensor.Trigger();
            // Sets come back in trigger order: the first receive holds frame 0 and the second
            // frame 1.
            using (GoDataSet first = System.ReceiveData(Second))
            using (GoDataSet second = System.ReceiveData(Second))
            {
                Assert.Equal(sensor.Id, first.SenderId);
                GoStamp a = ((GoStampMsg)first.Get(0)).Get(0);
                GoStamp b = ((GoStampMsg)second.Get(0)).Get(0);
                Assert.Equal(0UL, a.FrameIndex);
                Assert.Equal(1UL, b.FrameIndex);
                // One YSpacing (0.1 mm) of travel per frame at 0.025 mm per tick.
                Assert.Equal(4, b.Encoder - a.Encoder);
            }
        }

        [Fact]
        public void ReceiveDataWithNothingSentTimesOut()
        {
            RunningSensor();
            // Running with nothing triggered, the short receive is expected to throw with status
            // -993.
            KException error = Assert.Throws<KException>(() => System.ReceiveData(10000));
            Assert.Equal(-993, error.Status);
        }

        [Fact]
        public void TheProfileFollowsTheLayoutAndTransform()
        {
            GoSensor sensor = ConnectedSensor();
            // Main camera's 100 mm view from x -25, the buddy's from 75: one profile over 200 mm.
            sensor.Setup.Layout.Orientation = GoOrientation.Wide;
            sensor.Transform.SetX(GoRole.Main, 25.0);
            sensor.Transform.SetX(GoRole.Buddy, 125.0);
            System.EnableData(true);
            System.Start();
            sensor.Trigger();
            using (GoDataSet set = System.ReceiveData(Second))
            {
                GoUniformProfileMsg profile = Find<GoUniformProfileMsg>(set);
                // Fields are integers: an XOffset of -25000 read over 1000 is -25 mm, and an
                // XResolution of 100000 over 1e6 is 0.1 mm, so 2000 points span 200 mm.
                Assert.Equal(2000, profile.Width);
                Assert.Equal(-25000, profile.XOffset);
                Assert.Equal(100000, profile.XResolution);
                // The target: a block 20 mm high over -15 <= x <= 15 on a base at 0.
                Assert.Equal(20.0, profile.ZOffset / 1000.0 + profile.Get(250) * profile.ZResolution / 1e6, 2);
                Assert.Equal(0.0, profile.ZOffset / 1000.0 + profile.Get(1250) * profile.ZResolution / 1e6, 2);
            }
        }

        /// <summary>
        /// Each row gives the scan string, the ScanMode expected on connect, and message types that
        /// must all be in the set; other types may arrive too.
        /// </summary>
        [Theory]
        [InlineData("surface,points,intensity", GoMode.Surface, typeof(GoProfilePointCloudMsg), typeof(GoProfileIntensityMsg),
            typeof(GoSurfacePointCloudMsg), typeof(GoSurfaceIntensityMsg), typeof(GoSectionIntensityMsg), typeof(GoMeshMsg))]
        [InlineData("video", GoMode.Video, typeof(GoVideoMsg))]
        [InlineData("range,intensity", GoMode.Range, typeof(GoRangeMsg), typeof(GoRangeIntensityMsg))]
        public void TheScanSettingChoosesTheMessagesThatArrive(string scan, int mode, params Type[] kinds)
        {
            // Set with overwrite before this test builds its own GoSystem, and unset in finally so
            // later tests do not see it; the base class's System is not used here.
            SetNativeEnvironment("GO_STANDIN_SCAN", scan, 1);
            try
            {
                using (GoSystem system = new GoSystem())
                {
                    GoSensor sensor = system.GetSensor(0);
                    sensor.Connect();
                    Assert.Equal(mode, sensor.ScanMode.Value);
                    sensor.Setup.SurfaceGeneration.GenerationType = GoSurfaceGenerationType.FixedLength;
                    sensor.Setup.SurfaceGeneration.FixedLengthLength = 1.0;
                    system.EnableData(true);
                    system.Start();
                    sensor.Trigger();
                    using (GoDataSet set = system.ReceiveData(Second))
                    {
                        // Gathers the runtime type of every message; each listed kind must then be
                        // among them, in any order.
                        Type[] arrived = Enumerable.Range(0, (int)set.Count).Select(i => set.Get(i).GetType()).ToArray();
                        Assert.All(kinds, kind => Assert.Contains(kind, arrived));
                        GoProfilePointCloudMsg points = Find<GoProfilePointCloudMsg>(set);
                        if (points != null)
                        {
                            // The target's 20 mm block at x 0, over the base's 100 mm view from x -50.
                            KPoint16s top = points.Get(500);
                            Assert.Equal(0.0, points.XOffset / 1000.0 + top.X * points.XResolution / 1e6, 2);
                            Assert.Equal(20.0, points.ZOffset / 1000.0 + top.Y * points.ZResolution / 1e6, 2);
                        }
                    }
                }
            }
            finally
            {
                UnsetNativeEnvironment("GO_STANDIN_SCAN");
            }
        }

        [Fact]
        public void AMeasurementFollowsItsScaleOffsetAndDecisionLimits()
        {
            // Both triggers run before any receive, with DecisionMax lowered in between. The first
            // set is judged against 40 to 42, so 41 passes; the second against 40 to 30, so it
            // fails.
            GoSensor sensor = RunningSensor();
            GoProfileBox box = (GoProfileBox)sensor.Tools.AddTool(GoToolType.ProfileBoundingBox);
            box.Region.X = -5.0;
            box.Region.Width = 10.0;
            GoProfileBoxZ z = box.ZMeasurement;
            z.Enabled = true;
            z.Scale = 2.0;
            z.Offset = 1.0;
            z.DecisionMin = 40.0;
            z.DecisionMax = 42.0;
            sensor.Trigger();
            z.DecisionMax = 30.0;
            sensor.Trigger();
            using (GoDataSet pass = System.ReceiveData(Second))
            using (GoDataSet fail = System.ReceiveData(Second))
            {
                GoMeasurementMsg msg = Find<GoMeasurementMsg>(pass);
                Assert.Equal(z.Id, msg.Id);
                // The block's top (20 mm) at the region's middle, times 2, plus 1.
                Assert.Equal(41.0, msg.Get(0).Value, 2);
                Assert.Equal(GoDecision.Pass, msg.Get(0).Decision.Value);
                Assert.Equal(GoDecisionCode.Ok, msg.Get(0).DecisionCode.Value);
                Assert.Equal(GoDecision.Fail, Find<GoMeasurementMsg>(fail).Get(0).Decision.Value);
            }
        }

        [Fact]
        public void AlignmentSendsItsResult()
        {
            GoSensor sensor = ConnectedSensor();
            System.EnableData(true);
            sensor.Align();
            // No Start or Trigger is needed: with data enabled, Align alone sends a set, whose
            // status is expected to be 1.
            using (GoDataSet set = System.ReceiveData(Second))
            {
                GoAlignMsg msg = Find<GoAlignMsg>(set);
                Assert.Equal(GoDataMessageType.Alignment, msg.MessageType.Value);
                Assert.Equal(1, msg.Status.Value);
            }
        }
    }
}
