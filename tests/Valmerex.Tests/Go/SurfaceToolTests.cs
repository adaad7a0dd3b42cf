/*
 * Checks that a countersunk-hole tool added to the first sensor keeps its shape and
 * reference-region settings, rejects a region count past its limit, and exposes one depth
 * measurement whether it is found by type or read from its property.
 */
using Valmerex.GoSdk;
using Valmerex.GoSdk.Tools;
using Valmerex.Zen;
using Xunit;

namespace Valmerex.Tests.Go
{
    public class SurfaceToolTests : GoTestBase
    {
        [Fact]
        public void ASurfaceToolKeepsItsSettingsAndMeasurements()
        {
            GoSurfaceCountersunkHole hole = (GoSurfaceCountersunkHole)System.GetSensor(0).Tools.AddTool(GoToolType.SurfaceCountersunkHole);
            hole.Shape = GoSurfaceCountersunkHoleShape.Counterbore;
            hole.RefRegionCount = 2;
            hole.GetRefRegion(1).Width = 3.5;
            Assert.Equal(GoSurfaceCountersunkHoleShape.Counterbore, hole.Shape.Value);
            Assert.Equal(3.5, hole.GetRefRegion(1).Width);
            // One past MaxRefRegions must throw KException; it is not clamped to the limit.
            Assert.Throws<KException>(() => hole.RefRegionCount = GoSurfaceCountersunkHole.MaxRefRegions + 1);

            GoMeasurement depth = hole.FindMeasurementByType(GoMeasurementType.SurfaceCountersunkHoleDepth);
            Assert.IsType<GoSurfaceCountersunkHoleDepth>(depth);
            // Equal handles show that the type lookup and the property wrap the same native
            // measurement.
            Assert.Equal(hole.DepthMeasurement.Handle, depth.Handle);
            Assert.Equal("Depth", depth.Name);
        }
    }
}
