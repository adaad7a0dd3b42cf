/*
 * Exercises the process-wide KApiLib. Construct hands out one shared, reference-counted instance
 * that lives until its last Dispose, LeaksDetected reports native objects still alive when that
 * happens, and a failing native call raises MessageLogged and throws a KException carrying its
 * negative status.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Valmerex.Zen;
using Valmerex.Zen.Data;
using Valmerex.Zen.Utils;
using Xunit;

namespace Valmerex.Tests.Zen
{
    public class ApiLibTests
    {
        [Fact]
        public void ConstructTwiceSharesOneLibraryUntilTheLastDispose()
        {
            KApiLib first = KApiLib.Construct();
            KApiLib second = KApiLib.Construct();
            // Both calls return one object; the first Dispose only drops a reference, and Instance
            // becomes null only after the second.
            Assert.Same(first, second);
            first.Dispose();
            Assert.Same(second, KApiLib.Instance);
            second.Dispose();
            Assert.Null(KApiLib.Instance);
        }

        [Fact]
        public void LeaksDetectedCountsObjectsAliveAtTheEnd()
        {
            KApiLib lib = KApiLib.Construct();
            KString kept = new KString("kept");
            lib.Dispose();
            // kept is still alive when the last reference goes, so one leak is counted; a fresh
            // Construct and Dispose with nothing alive brings the count back to 0.
            Assert.Equal(1, KApiLib.LeaksDetected);
            kept.Dispose();
            KApiLib.Construct().Dispose();
            Assert.Equal(0, KApiLib.LeaksDetected);
        }

        [Fact]
        public void AFailingNativeCallIsLoggedAndThrowsItsStatus()
        {
            var messages = new List<string>();
            KLogHandler handler = message => messages.Add(message);
            using (KApiLib.Construct())
            {
                KApiLib.MessageLogged += handler;
                IntPtr source = Marshal.StringToCoTaskMemUTF8("too long");
                IntPtr destination = Marshal.AllocCoTaskMem(4);
                try
                {
                    // "too long" needs 9 bytes with its terminator but destination holds only 4,
                    // so the copy fails.
                    KException error = Assert.Throws<KException>(() => KUtils.StrCopy(destination, 4, source));
                    Assert.True(error.Status < 0);
                    Assert.Contains(messages, m => m.Contains("kStrCopy") && m.Contains(error.Status.ToString()));
                }
                finally
                {
                    KApiLib.MessageLogged -= handler;
                    Marshal.FreeCoTaskMem(source);
                    Marshal.FreeCoTaskMem(destination);
                }
            }
        }
    }
}
