/*
 * Checks that KDebugAlloc counts the bytes held by a pool allocator and by objects built with it
 * and logs objects still alive since a checkpoint, that KProcess runs a program and exposes its
 * output and exit code, and that KBackTrace depth shrinks when frames are skipped.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Valmerex.Zen;
using Valmerex.Zen.Data;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils;
using Xunit;

namespace Valmerex.Tests.Zen
{
    public class UtilsTests : IDisposable
    {
        private readonly KApiLib m_lib = KApiLib.Construct();

        public void Dispose()
        {
            m_lib.Dispose();
        }

        [Fact]
        public void DebugAllocatorCountsAndNamesWhatIsMadeWithIt()
        {
            using (KDebugAlloc debug = new KDebugAlloc())
            using (KPoolAlloc pool = new KPoolAlloc(debug))
            {
                // The pool object itself is made with the debug allocator.
                long own = debug.Allocated;
                Assert.True(own > 0);
                pool.BlockSize = 1000;
                pool.Start();
                pool.Reserve(2500);
                // 2500 bytes need three 1000-byte blocks, so TotalSize reaches at least 3000.
                Assert.True(pool.TotalSize >= 3000);
                // The debug count is the pool object plus its blocks, and ClearAll returns the
                // blocks so only the pool object is left.
                Assert.Equal(own + pool.TotalSize, debug.Allocated);
                pool.ClearAll();
                Assert.Equal(own, debug.Allocated);

                long since = debug.Checkpoint;
                KXml xml = KXml.Parse("<a/>", debug);
                var messages = new List<string>();
                KLogHandler handler = message => messages.Add(message);
                KApiLib.MessageLogged += handler;
                try
                {
                    // Only objects made since the checkpoint are checked, and the xml is still
                    // alive, so it is logged through MessageLogged with a "Leaked: kXml" prefix.
                    debug.DetectLeakedObjects(since);
                }
                finally
                {
                    KApiLib.MessageLogged -= handler;
                }
                Assert.Contains(messages, m => m.StartsWith("Leaked: kXml"));
                xml.Dispose();
                // Disposing the xml returns its memory, leaving only the pool object counted.
                Assert.Equal(own, debug.Allocated);
            }
        }

        [Fact]
        public void ProcessEchoesItsArgumentsToStdOut()
        {
            using (KProcess process = new KProcess("echo"))
            {
                process.AddArguments(new[] { "hello", "world" });
                process.Start();
                process.Wait(-1);
                Assert.Equal(0, process.Exitcode);
                byte[] text = new byte[12];
                using (KStream output = process.StdOut)
                {
                    output.Read(text, 0, text.Length);
                }
                // echo joins its arguments with a space and adds a newline: 11 characters plus
                // "\n" fill the 12-byte buffer.
                Assert.Equal("hello world\n", Encoding.ASCII.GetString(text));
            }
        }

        [Fact]
        public void StartingAMissingProgramFails()
        {
            using (KProcess process = new KProcess("no-such-program-valmerex"))
            {
                Assert.Throws<KException>(() => process.Start());
            }
        }

        [Fact]
        public void BackTraceCapturesTheCallersFrames()
        {
            using (KBackTrace trace = new KBackTrace(null))
            {
                trace.Capture(0);
                long depth = trace.Depth;
                Assert.True(depth > 0);
                trace.Capture(1);
                // Capture(1) skips one more frame than Capture(0), so the depth drops by exactly
                // one.
                Assert.Equal(depth - 1, trace.Depth);
            }
        }
    }
}
