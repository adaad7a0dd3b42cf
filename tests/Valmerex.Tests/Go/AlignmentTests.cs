/*
 * Checks that Align with a fixed reference aligns connected sensor 0 and that ClearAlignment
 * undoes it. It also checks that the system-wide StartAlignment aligns sensor 0 again while the
 * unconnected sensor 1 stays NotAligned.
 */
using Valmerex.GoSdk;
using Xunit;

namespace Valmerex.Tests.Go
{
    public class AlignmentTests : GoTestBase
    {
        [Fact]
        public void AlignmentIsMadeAndCleared()
        {
            GoSensor sensor = ConnectedSensor();
            sensor.AlignmentReference = GoAlignmentRef.Fixed;
            sensor.Align();
            Assert.Equal(GoAlignmentState.Aligned, sensor.AlignmentState.Value);
            sensor.ExposureAutoSet(GoRole.Main);
            sensor.ClearAlignment();
            Assert.Equal(GoAlignmentState.NotAligned, sensor.AlignmentState.Value);
            System.StartAlignment();
            Assert.Equal(GoAlignmentState.Aligned, sensor.AlignmentState.Value);
            Assert.Equal(GoAlignmentState.NotAligned, System.GetSensor(1).AlignmentState.Value);
        }
    }
}
