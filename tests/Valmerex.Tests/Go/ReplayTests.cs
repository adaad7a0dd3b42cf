/*
 * Tests recording, export and playback. Recording is turned on for a sensor with a bounding box
 * height measurement, and the sensor is triggered three times. The recording is exported as CSV
 * and as a PGM image, then replayed by seek and step. A second test checks that a recording filter
 * on the measurement's pass result keeps only passing frames. Each test has its own temporary
 * folder, which Dispose deletes before the base releases the system and library.
 */
using System.Globalization;
using System.IO;
using Valmerex.GoSdk;
using Valmerex.GoSdk.Messages;
using Valmerex.GoSdk.Tools;
using Xunit;

namespace Valmerex.Tests.Go
{
    public class ReplayTests : GoTestBase
    {
        private const long Second = 1000000;
        private readonly string m_dir = Directory.CreateTempSubdirectory().FullName;

        public override void Dispose()
        {
            Directory.Delete(m_dir, true);
            base.Dispose();
        }

        /// <summary>
        /// A recording sensor with a height measurement of the target's block (20 mm) that passes.
        /// </summary>
        private GoProfileBoxZ RecordingMeasurement(GoSensor sensor)
        {
            GoProfileBox box = (GoProfileBox)sensor.Tools.AddTool(GoToolType.ProfileBoundingBox);
            box.Region.X = -5.0;
            box.Region.Width = 10.0;
            GoProfileBoxZ z = box.ZMeasurement;
            z.Enabled = true;
            z.DecisionMin = 19.0;
            z.DecisionMax = 21.0;
            sensor.RecordingEnabled = true;
            return z;
        }

        [Fact]
        public void RecordedFramesExportAndReplay()
        {
            GoSensor sensor = ConnectedSensor();
            GoProfileBoxZ z = RecordingMeasurement(sensor);
            string csv = Path.Combine(m_dir, "rec.csv"), stream = Path.Combine(m_dir, "rec.bin");
            sensor.StartRecordingStream(stream);
            System.Start();
            sensor.Trigger();
            sensor.Trigger();
            sensor.Trigger();
            System.Stop();
            sensor.StopRecordingStream();
            Assert.True(new FileInfo(stream).Length > 0);
            sensor.ExportCsv(csv);
            string[] rows = File.ReadAllLines(csv);
            // A header row plus one row per trigger. The header ends with value and decision
            // columns named by the measurement id. In the row for frame 2, field 6 holds the 20 mm
            // value and field 7 the decision, expected to be 1.
            Assert.Equal(4, rows.Length);
            Assert.EndsWith($",Value{z.Id},Decision{z.Id}", rows[0]);
            string[] row = rows[3].Split(',');
            Assert.Equal("2", row[0]);
            Assert.Equal(20.0, double.Parse(row[6], CultureInfo.InvariantCulture), 2);
            Assert.Equal("1", row[7]);
            // The plainest image: a binary PGM with a row per recorded profile.
            string pgm = Path.Combine(m_dir, "rec.pgm");
            sensor.ExportBitmap(GoReplayExportSourceType.Primary, GoDataSource.Top, pgm);
            Assert.Matches("^P5\n[0-9]+ 3\n255\n", File.ReadAllText(pgm));
            sensor.InputSource = GoInputSource.Recording;
            System.EnableData(true);
            // Seeking to frame 2 sends that frame. The step forward then sends frame 0, so the
            // receives come back as frame 2 and then frame 0.
            sensor.PlaybackSeek(2);
            sensor.PlaybackStep(GoSeekDirection.Forward);
            using (GoDataSet last = System.ReceiveData(Second))
            using (GoDataSet first = System.ReceiveData(Second))
            {
                Assert.Equal(2UL, ((GoStampMsg)last.Get(0)).Get(0).FrameIndex);
                Assert.Equal(0UL, ((GoStampMsg)first.Get(0)).Get(0).FrameIndex);
            }
        }

        [Fact]
        public void TheRecordingFilterKeepsOnlyTheSetsThatPass()
        {
            GoSensor sensor = ConnectedSensor();
            GoProfileBoxZ z = RecordingMeasurement(sensor);
            GoReplayMeasurement condition = sensor.Replay.RecordingFilter.Measurement;
            condition.SetId(0, (uint)z.Id);
            condition.Result = GoReplayMeasurementResult.Pass;
            condition.Enabled = true;
            System.Start();
            sensor.Trigger();
            // With the max at 10, the 20 mm height fails, so only frames 0 and 2 are kept: header
            // plus two rows.
            z.DecisionMax = 10.0;
            sensor.Trigger();
            z.DecisionMax = 21.0;
            sensor.Trigger();
            string csv = Path.Combine(m_dir, "kept.csv");
            sensor.ExportCsv(csv);
            string[] rows = File.ReadAllLines(csv);
            Assert.Equal(3, rows.Length);
            Assert.StartsWith("0,", rows[1]);
            Assert.StartsWith("2,", rows[2]);
        }
    }
}
