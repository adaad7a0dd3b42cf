/*
 * Tests that setup values written through sensor 0 read back through a fresh Setup, and that some
 * of them change derived layout values. A wide orientation adds the buddy's X offset to the region
 * width and doubles the X spacing count. A fixed profile length sets the region length, and
 * tracheid exposure adds to the single exposure duration. Part models, edge detection and limit
 * checks are covered too.
 */
using Valmerex.GoSdk;
using Valmerex.Zen;
using Xunit;

namespace Valmerex.Tests.Go
{
    public class SetupTests : GoTestBase
    {
        /// <summary>
        /// Fetches Setup from sensor 0 on each call, so reads go through a new handle rather than
        /// one the test already holds.
        /// </summary>
        private GoSetup FreshSetup()
        {
            return System.GetSensor(0).Setup;
        }

        [Fact]
        public void EachSensorHasItsOwnSetup()
        {
            System.GetSensor(0).Setup.Tracheid.Exposure = 40.0;
            Assert.Equal(40.0, FreshSetup().Tracheid.Exposure);
            // Sensor 1's tracheid exposure stays 0 while sensor 0's is 40.
            Assert.Equal(0.0, System.GetSensor(1).Setup.Tracheid.Exposure);
        }

        [Fact]
        public void TheLayoutJoinsBothSensorsUnlessStandalone()
        {
            GoSensor sensor = System.GetSensor(0);
            // The buddy's X is set before the width is read but only counts once Wide is chosen.
            // The width then grows by exactly 100 and the spacing count doubles, say from 1000
            // points to 2000.
            sensor.Transform.SetX(GoRole.Buddy, 100.0);
            GoLayout layout = sensor.Setup.Layout;
            double width = layout.TransformedDataRegionWidth;
            double points = layout.XSpacingCount;
            layout.Orientation = GoOrientation.Wide;
            GoLayout again = FreshSetup().Layout;
            Assert.Equal(GoOrientation.Wide, again.Orientation.Value);
            Assert.Equal(width + 100.0, again.TransformedDataRegionWidth);
            Assert.Equal(2.0 * points, again.XSpacingCount);
        }

        [Fact]
        public void AdvancedSettingsAndHdrParametersAreKept()
        {
            GoAdvanced advanced = System.GetSensor(0).Setup.Advanced;
            advanced.SpotSelectionType = GoSpotSelectionType.Continuity;
            // Using HdrParameterCount as the index appends one entry: with 1 parameter, index 1 is
            // written and the count becomes 2.
            advanced.SetHdrParameters((uint)advanced.HdrParameterCount, 4.0);
            GoAdvanced again = FreshSetup().Advanced;
            Assert.Equal(GoSpotSelectionType.Continuity, again.SpotSelectionType.Value);
            Assert.Equal(2, again.HdrParameterCount);
            Assert.Equal(4.0, again.GetHdrParameters(1));
        }

        [Fact]
        public void GenerationSettingsAreKeptAndGiveTheLayoutItsLength()
        {
            GoSetup setup = System.GetSensor(0).Setup;
            setup.ProfileGeneration.GenerationType = GoProfileGenerationType.FixedLength;
            setup.ProfileGeneration.FixedLengthLength = 250.0;
            setup.SurfaceGeneration.VariableLengthMaxLength = 300.0;
            GoSetup again = FreshSetup();
            Assert.Equal(GoProfileGenerationType.FixedLength, again.ProfileGeneration.GenerationType.Value);
            Assert.Equal(300.0, again.SurfaceGeneration.VariableLengthMaxLength);
            // The profile's fixed length, not the surface's maximum length, gives the layout
            // length of 250.
            Assert.Equal(250.0, again.Layout.TransformedDataRegionLength);
        }

        [Fact]
        public void SectionsKeepTheirSpacingAndCanBeRemoved()
        {
            GoSection section = System.GetSensor(0).Setup.Sections.GetSection(0);
            section.CustomSpacingIntervalEnabled = true;
            section.SpacingInterval = 250.0;
            section.Name = "Front";
            GoSections again = FreshSetup().Sections;
            Assert.True(again.GetSection(0).CustomSpacingIntervalEnabled);
            Assert.Equal(250.0, again.GetSection(0).SpacingInterval);
            // Removing the only section leaves a count of 0.
            again.RemoveSection(0);
            Assert.Equal(0, FreshSetup().Sections.SectionCount);
        }

        [Fact]
        public void PartDetectionSettingsAreKept()
        {
            GoPartDetection detection = System.GetSensor(0).Setup.PartDetection;
            detection.ThresholdDirection = GoPartHeightThresholdDirection.Below;
            detection.Threshold = 5.0;
            detection.FrameOfReference = GoPartFrameOfReference.Part;
            GoPartDetection again = FreshSetup().PartDetection;
            Assert.Equal(GoPartHeightThresholdDirection.Below, again.ThresholdDirection.Value);
            Assert.Equal(5.0, again.Threshold);
            Assert.Equal(GoPartFrameOfReference.Part, again.FrameOfReference.Value);
        }

        [Fact]
        public void APartModelIsMadeAndItsEdgesDetected()
        {
            GoSensor sensor = ConnectedSensor();
            sensor.Setup.PartMatching.Algorithm = GoPartMatchAlgorithm.Ellipse;
            sensor.Setup.PartMatching.EdgeModelName = "bracket";
            // The model is created under the edge model name set just before; creating the same
            // name again throws.
            sensor.PartMatchCreateModel("bracket");
            sensor.PartMatchDetectModelEdges("bracket", 40);
            Assert.Equal(GoPartMatchAlgorithm.Ellipse, FreshSetup().PartMatching.Algorithm.Value);
            Assert.Equal(1, sensor.PartMatchModelCount);
            GoPartModel model = sensor.GetPartMatchModel("bracket");
            Assert.Equal("bracket", sensor.GetPartMatchModel(0).Name);
            Assert.Equal(40.0, model.EdgeSensitivity);
            // A new model takes the layout's data region width and the sensitivity passed to edge
            // detection.
            Assert.Equal(FreshSetup().Layout.TransformedDataRegionWidth, model.TransformedDataRegionWidth);
            Assert.Equal(1, model.EdgeCount);
            Assert.Equal(GoImageType.Heightmap, model.GetEdge(0).ImageType.Value);
            Assert.Throws<KException>(() => sensor.PartMatchCreateModel("bracket"));
        }

        [Fact]
        public void TracheidExposureIsKeptAndLengthensTheExposure()
        {
            GoSetup setup = System.GetSensor(0).Setup;
            // The duration is read before tracheid exposure is enabled; enabling it at 50 must add
            // exactly 50.
            double exposure = setup.Layout.MultiplexSingleExposureDuration;
            setup.Tracheid.ExposureEnabled = true;
            setup.Tracheid.Exposure = 50.0;
            GoSetup again = FreshSetup();
            Assert.True(again.Tracheid.ExposureEnabled);
            Assert.Equal(exposure + 50.0, again.Layout.MultiplexSingleExposureDuration);
        }

        [Fact]
        public void AValueOutsideTheLimitsThrowsAndKeepsTheOldValue()
        {
            GoAdvanced advanced = System.GetSensor(0).Setup.Advanced;
            // Setting the minimum first makes the old value known; one above the maximum throws
            // and the minimum remains.
            advanced.SpotThreshold = advanced.SpotThresholdLimitMin;
            Assert.Throws<KException>(() => advanced.SpotThreshold = advanced.SpotThresholdLimitMax + 1);
            Assert.Equal(advanced.SpotThresholdLimitMin, FreshSetup().Advanced.SpotThreshold);
        }
    }
}
