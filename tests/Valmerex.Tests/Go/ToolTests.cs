using Valmerex.GoSdk;
using Valmerex.GoSdk.Tools;
using Valmerex.Zen;
using Xunit;

namespace Valmerex.Tests.Go
{
    public class ToolTests : GoTestBase
    {
        [Fact]
        public void ToolsAreAddedListedMovedAndRemoved()
        {
            GoTools tools = System.GetSensor(0).Tools;
            GoTool circle = tools.AddTool(GoToolType.ProfileCircle);
            Assert.IsType<GoProfileCircle>(circle);
            Assert.IsType<GoRangeThickness>(tools.AddTool(GoToolType.RangeThickness));
            // Two adds give a count of 2, which holds only if the list was empty when the test
            // began.
            Assert.Equal(2, tools.ToolCount);
            Assert.Equal(GoToolType.ProfileCircle, tools.GetTool(0).ToolType.Value);
            Assert.Equal(GoToolType.RangeThickness, tools.GetTool(1).ToolType.Value);
            Assert.NotEqual(tools.GetTool(0).ToolId, tools.GetTool(1).ToolId);
            // Moving index 1 to 0 puts the thickness tool first and shifts the circle to index 1,
            // so removing index 0 leaves only the circle.
            tools.MoveTool(1, 0);
            Assert.IsType<GoRangeThickness>(tools.GetTool(0));
            tools.RemoveTool(0);
            Assert.Equal(1, tools.ToolCount);
            Assert.Equal(circle.Handle, tools.GetTool(0).Handle);

            GoToolOption option = null;
            // Scans the tool options for one named ProfileCircle and stops at the first match,
            // leaving option null if none has that name.
            for (long i = 0; i < tools.ToolOptionCount && option == null; i++)
            {
                option = tools.GetToolOption(i).Name == "ProfileCircle" ? tools.GetToolOption(i) : null;
            }
            // The options listed for the circle type must match the number of measurements that a
            // newly added circle tool has.
            Assert.Equal((ulong)circle.MeasurementCount, option.MeasurementOptionCount);
            Assert.Equal("Radius", option.GetMeasurementOption(2).Name.ToString());
        }

        [Fact]
        public void MeasurementsAndFeaturesKeepTheirSettingsAndIds()
        {
            GoTools tools = System.GetSensor(0).Tools;
            GoTool line = tools.AddTool(GoToolType.ProfileLine);
            GoProfileCircle circle = (GoProfileCircle)tools.AddTool(GoToolType.ProfileCircle);
            circle.Name = "Hole";
            // A profile circle added this way is not reported as a GoExt tool.
            Assert.False(circle.IsGoExtTool());

            GoMeasurement radius = circle.FindMeasurementByType(GoMeasurementType.ProfileCircleRadius);
            Assert.IsType<GoProfileCircleRadius>(radius);
            // The lookup by measurement type and the dedicated property return the same native
            // measurement, and its SourceTool points back to the circle.
            Assert.Equal(circle.RadiusMeasurement.Handle, radius.Handle);
            Assert.Equal(circle.Handle, radius.SourceTool.Handle);
            Assert.Equal("Radius", radius.Name);
            // Each setter is read back below to show the values round-trip through the native
            // object without rounding.
            radius.Enabled = true;
            radius.DecisionMin = 1.5;
            radius.DecisionMax = 2.5;
            radius.HoldEnabled = true;
            radius.Scale = 2.0;
            radius.Offset = -0.5;
            Assert.True(radius.Enabled && radius.HoldEnabled);
            Assert.Equal(1.5, radius.DecisionMin);
            Assert.Equal(2.5, radius.DecisionMax);
            Assert.Equal(2.0, radius.Scale);
            Assert.Equal(-0.5, radius.Offset);

            Assert.True(radius.HasId);
            Assert.Equal(radius.Handle, tools.FindMeasurementById((uint)radius.Id).Handle);
            // Measurements on different tools get distinct IDs.
            Assert.NotEqual(line.GetMeasurement(0).Id, circle.GetMeasurement(0).Id);
            int id = radius.Id;
            // After ClearId the old ID no longer finds anything, and AssignMeasurementId hands out
            // that same ID again.
            radius.ClearId();
            Assert.False(radius.HasId);
            Assert.Null(tools.FindMeasurementById((uint)id));
            tools.AssignMeasurementId(radius);
            Assert.Equal(id, radius.Id);

            GoFeature center = circle.GetFeature(0);
            Assert.IsType<GoProfileCircleCenterPoint>(center);
            Assert.Equal(circle.CenterPoint.Handle, center.Handle);
            // Enabling through the feature returned by index shows through the CenterPoint
            // property, because both wrap one native feature.
            center.Enabled = true;
            Assert.True(circle.CenterPoint.Enabled);
        }

        [Fact]
        public void RangeToolsGiveTheirMeasurements()
        {
            GoTools tools = System.GetSensor(0).Tools;
            GoRangeThickness thickness = (GoRangeThickness)tools.AddTool(GoToolType.RangeThickness);
            thickness.AbsoluteEnabled = true;
            // Source reads back as a wrapper whose Value holds the enum that was set.
            thickness.Source = GoDataSource.Bottom;
            Assert.True(thickness.AbsoluteEnabled);
            Assert.Equal(GoDataSource.Bottom, thickness.Source.Value);
            Assert.Equal(GoMeasurementType.RangeThicknessThickness, thickness.ThicknessMeasurement.MeasurementType.Value);
            Assert.Equal(thickness.GetMeasurement(0).Handle, thickness.ThicknessMeasurement.Handle);

            GoRangePosition position = (GoRangePosition)tools.AddTool(GoToolType.RangePosition);
            Assert.IsType<GoRangePositionZ>(position.GetMeasurement(0));
            Assert.Equal(position.ZMeasurement.Handle, position.GetMeasurement(0).Handle);
        }

        [Fact]
        public void AProfileToolKeepsItsSettingsAndMeasurements()
        {
            // Region is a nested settings object; its Width is set and read through the groove.
            GoProfileGroove groove = (GoProfileGroove)System.GetSensor(0).Tools.AddTool(GoToolType.ProfileGroove);
            groove.Shape = GoProfileGrooveShape.V;
            groove.MinDepth = 0.75;
            groove.Region.Width = 12.0;
            Assert.Equal(GoProfileGrooveShape.V, groove.Shape.Value);
            Assert.Equal(0.75, groove.MinDepth);
            Assert.Equal(12.0, groove.Region.Width);

            Assert.Equal(4, groove.MeasurementCount);
            // Index 2 is a width measurement. After index 0 is removed, the same measurement sits
            // at index 1 and keeps its select settings.
            GoProfileGrooveWidth width = (GoProfileGrooveWidth)groove.GetMeasurement(2);
            width.SelectType = GoProfileGrooveSelectType.RightIndex;
            width.SelectIndex = 1;
            groove.RemoveMeasurement(0);
            GoProfileGrooveWidth again = (GoProfileGrooveWidth)groove.GetMeasurement(1);
            Assert.Equal(GoProfileGrooveSelectType.RightIndex, again.SelectType.Value);
            Assert.Equal(1u, again.SelectIndex);
            Assert.Equal(3, groove.MeasurementCount);

            GoTools tools = System.GetSensor(0).Tools;
            // The groove from above is still tool 0, so the new XLine tool is at index 1.
            tools.AddTool(GoToolType.ProfileXLine);
            GoProfileXLine xLine = Assert.IsType<GoProfileXLine>(tools.GetTool(1));
            Assert.IsType<GoProfileXLineValidity>(xLine.ValidityMeasurement);
            Assert.Equal(GoMeasurementType.ProfileXLineValidity, xLine.ValidityMeasurement.MeasurementType.Value);
        }

        [Fact]
        public void AToolTypeTheSensorDoesNotOfferCannotBeAdded()
        {
            GoTools tools = System.GetSensor(0).Tools;
            Assert.Throws<KException>(() => tools.AddTool(GoToolType.SurfaceRivet));
            Assert.Equal(0, tools.ToolCount);
        }

        [Fact]
        public void AnIndexPastTheEndGivesNoToolAndCannotBeMoved()
        {
            GoTools tools = System.GetSensor(0).Tools;
            tools.AddTool(GoToolType.ProfileLine);
            // An index past the end gives null from GetTool, while MoveTool and RemoveTool throw
            // for it.
            Assert.Null(tools.GetTool(1));
            Assert.Throws<KException>(() => tools.MoveTool(0, 1));
            Assert.Throws<KException>(() => tools.RemoveTool(1));
        }
    }
}
