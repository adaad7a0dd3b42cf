/*
 * Round-trips data through the native I/O layer: an in-memory stream with seeks and a counting
 * sink, file save, load, copy and delete inside a fresh temp directory, and KDat6Serializer for a
 * string and for a parsed XML tree. Each test runs while the class holds a KApiLib reference taken
 * in its field initializer and released in Dispose.
 */
using System;
using System.IO;
using Valmerex.Zen;
using Valmerex.Zen.Data;
using Valmerex.Zen.Io;
using Xunit;

namespace Valmerex.Tests.Zen
{
    public class IoTests : IDisposable
    {
        private readonly KApiLib m_lib = KApiLib.Construct();

        public void Dispose()
        {
            m_lib.Dispose();
        }

        private static string TempPath()
        {
            // A new GUID on each call keeps tests from sharing paths; nothing is created at the
            // returned path.
            return Path.Combine(Path.GetTempPath(), "valmerex-io-" + Guid.NewGuid().ToString("N"));
        }

        [Fact]
        public unsafe void AMemoryStreamReadsBackWhatWasWrittenAfterASeek()
        {
            byte[] data = { 1, 2, 3, 4, 5 };
            byte[] back = new byte[3];
            using (KMemory memory = new KMemory())
            using (KStreamSizeCounter counter = new KStreamSizeCounter())
            using (KStream output = KPipeStream.StdOut)
            {
                // fixed pins the array so the pointer passed to the native Write stays valid for
                // the whole call.
                fixed (byte* bytes = data)
                {
                    memory.Write((IntPtr)bytes, data.Length);
                }
                // After 5 bytes, an offset of -3 from End puts the position at 2, so the read gets
                // 3, 4, 5.
                memory.Seek(-3, KSeekOrigin.End);
                memory.Read(back, 0, 3);
                Assert.Equal(new byte[] { 3, 4, 5 }, back);
                memory.Seek(0, KSeekOrigin.Begin);
                // Rewinding first lets the counter see all 5 bytes, and since it only counts,
                // Length equals the bytes copied.
                counter.Copy(memory, data.Length);
                Assert.Equal(5, counter.Length);
                Assert.IsType<KPipeStream>(output);
                output.Flush();
            }
        }

        [Fact]
        public void ReadingPastTheEndOfAMemoryStreamThrows()
        {
            using (KMemory memory = new KMemory())
            {
                memory.Allocate(4);
                // Length 2 inside a 4-byte allocation: reading 3 bytes passes the length and must
                // throw even though the memory exists.
                memory.SetLength(2);
                Assert.Throws<KException>(() => memory.Read(new byte[3], 0, 3));
            }
        }

        [Fact]
        public unsafe void AFileIsSavedLoadedCopiedAndDeleted()
        {
            string directory = TempPath();
            string path = Path.Combine(directory, "data.bin");
            string copy = Path.Combine(directory, "copy.bin");
            byte[] data = { 9, 8, 7, 6 };
            KDirectory.Create(directory);
            try
            {
                fixed (byte* bytes = data)
                {
                    KFile.Save(path, (IntPtr)bytes, data.Length);
                }
                Assert.Equal(data, KFile.Load(path));
                KFile.Copy(path, copy);
                KFile.Delete(path);
                Assert.False(KFile.Exists(path));
                Assert.Equal(4, KFile.GetSize(copy));
            }
            finally
            {
                // Runs even when an assertion fails; copy.bin is still inside, and the check below
                // expects Delete to remove it together with the directory.
                KDirectory.Delete(directory);
            }
            Assert.False(KDirectory.Exists(directory));
        }

        [Fact]
        public void LoadingAMissingFileThrows()
        {
            Assert.Throws<KException>(() => KFile.Load(TempPath()));
        }

        [Fact]
        public void ObjectsSavedWithKDat6SerializerLoadBackEqual()
        {
            string path = TempPath();
            try
            {
                using (KString text = new KString("profile 7"))
                {
                    KDat6Serializer.SaveObject(text, path);
                    using (KString loaded = KDat6Serializer.LoadObject<KString>(path))
                    {
                        // The loaded string is a separate object, so Equals compares the text.
                        Assert.True(text.Equals(loaded));
                    }
                }
                using (KXml xml = KXml.Parse("<Setup><Layout Spacing=\"0.2\"/></Setup>"))
                {
                    KDat6Serializer.SaveObject(xml, path);
                    using (KXml loaded = KDat6Serializer.LoadObject<KXml>(path))
                    {
                        // The two XML trees are compared through their text form.
                        Assert.Equal(xml.ToString(), loaded.ToString());
                    }
                }
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
