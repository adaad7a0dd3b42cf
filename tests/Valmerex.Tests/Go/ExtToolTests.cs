/*
 * Tests the tool set of sensor 0, which is not connected. For a script tool, outputs are keyed by
 * id: a repeated id throws, removing one id leaves the rest, and the tool set finds an output by
 * its id. For an extensible tool, parameters and measurements are looked up by id or name. A value
 * past ValueMax throws and keeps the old value.
 */
using Valmerex.GoSdk;
using Valmerex.GoSdk.Tools;
using Valmerex.Zen;
using Xunit;

namespace Valmerex.Tests.Go
{
    public class ExtToolTests : GoTestBase
    {
        [Fact]
        public void AScriptAddsAndRemovesOutputs()
        {
            GoTools tools = System.GetSensor(0).Tools;
            GoScript script = (GoScript)tools.AddTool(GoToolType.Script);
            script.Code = "Output_Set(1, 0);\n";
            script.AddOutput(7);
            script.AddOutput(9);
            Assert.Throws<KException>(() => script.AddOutput(9));
            script.RemoveOutput(7);
            Assert.Equal(1, script.OutputCount);
            GoScriptOutput output = script.GetOutput(0);
            Assert.Equal(9, output.Id);
            // Handles are compared, so both lookups must reach the same native object.
            Assert.Equal(output.Handle, tools.FindMeasurementById(9).Handle);
        }

        [Fact]
        public void AnExtensibleToolGivesItsParametersMeasurementsAndOutputs()
        {
            GoExtTool tool = (GoExtTool)System.GetSensor(0).Tools.AddTool(GoToolType.Extensible);
            GoExtParamFloat threshold = (GoExtParamFloat)tool.FindParameterById("Threshold");
            threshold.Value = 2.25;
            Assert.Equal(2.25, ((GoExtParamFloat)tool.FindParameterById("Threshold")).Value);

            GoMeasurement height = tool.FindMeasurementByName("Height");
            Assert.IsType<GoExtMeasurement>(height);
            Assert.Equal(tool.Handle, height.SourceTool.Handle);
            Assert.Equal(GoDataType.ProfilePointCloud, tool.GetToolDataOutput(0).DataType.Value);
        }

        [Fact]
        public void AParameterPastTheEndOrOutOfBoundsIsRefused()
        {
            GoExtTool tool = (GoExtTool)System.GetSensor(0).Tools.AddTool(GoToolType.Extensible);
            // Index ParameterCount, one past the last, gives null rather than throwing.
            Assert.Null(tool.GetParameter(tool.ParameterCount));
            GoExtParamInt count = (GoExtParamInt)tool.FindParameterById("SampleCount");
            int value = count.Value;
            Assert.Throws<KException>(() => count.Value = count.ValueMax + 1);
            Assert.Equal(value, count.Value);
        }
    }
}
