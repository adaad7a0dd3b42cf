/*
 * Tests the sensor's file store with files made in a per-test temporary folder: upload, byte-exact
 * download and delete. It then takes a backup, restores defaults to empty the store, and restores
 * the backup to bring back files and flags. A second test expects downloading a name the sensor
 * lacks to throw without creating the local file.
 */
using System.IO;
using Valmerex.GoSdk;
using Valmerex.Zen;
using Xunit;

namespace Valmerex.Tests.Go
{
    public class SensorFileTests : GoTestBase
    {
        private readonly string m_dir = Directory.CreateTempSubdirectory().FullName;

        public override void Dispose()
        {
            Directory.Delete(m_dir, true);
            base.Dispose();
        }

        [Fact]
        public void UploadedFilesDownloadBackAndAreDeletedAndRestored()
        {
            GoSensor sensor = ConnectedSensor();
            // The bytes include 0 and 255, and the downloaded copy must match them exactly.
            byte[] job = { 1, 2, 0, 255, 7 };
            File.WriteAllBytes(Path.Combine(m_dir, "a.job"), job);
            File.WriteAllText(Path.Combine(m_dir, "b.txt"), "notes");
            sensor.UploadFile(Path.Combine(m_dir, "a.job"), "a.job");
            sensor.UploadFile(Path.Combine(m_dir, "b.txt"), "b.txt");
            Assert.True(sensor.FileExists("a.job") && sensor.FileExists("b.txt"));
            sensor.DownloadFile("a.job", Path.Combine(m_dir, "back.job"));
            Assert.Equal(job, File.ReadAllBytes(Path.Combine(m_dir, "back.job")));
            sensor.DeleteFile("b.txt");
            Assert.False(sensor.FileExists("b.txt"));
            Assert.Equal(1, sensor.FileCount);
            sensor.SetFlag("mode", "fast");
            sensor.Backup(Path.Combine(m_dir, "backup"));
            // After RestoreDefaults(false) no files remain, so the Restore below is what brings
            // back a.job and the mode flag.
            sensor.RestoreDefaults(false);
            Assert.Equal(0, sensor.FileCount);
            sensor.Restore(Path.Combine(m_dir, "backup"));
            Assert.True(sensor.FileExists("a.job"));
            Assert.Equal("fast", sensor.GetFlag("mode"));
        }

        [Fact]
        public void DownloadingAFileTheSensorLacksThrows()
        {
            GoSensor sensor = ConnectedSensor();
            Assert.Throws<KException>(() => sensor.DownloadFile("missing.job", Path.Combine(m_dir, "x")));
            Assert.False(File.Exists(Path.Combine(m_dir, "x")));
        }
    }
}
