/*
 * Checks the KString wrapper's text, length, trimming and equality, then the KUtils C-string and
 * memory helpers on unmanaged buffers from Marshal, which are freed in finally even when an
 * assertion fails.
 */
using System;
using System.Runtime.InteropServices;
using Valmerex.Zen;
using Valmerex.Zen.Data;
using Valmerex.Zen.Utils;
using Xunit;

namespace Valmerex.Tests.Zen
{
    public class TextTests : IDisposable
    {
        private readonly KApiLib m_lib = KApiLib.Construct();

        public void Dispose()
        {
            m_lib.Dispose();
        }

        [Fact]
        public void KStringGivesItsTextBack()
        {
            using (KString text = new KString("  profile  "))
            using (KString other = new KString("profile"))
            {
                Assert.Equal("  profile  ", text.ToString());
                Assert.Equal(11, text.Length);
                // A size that wraps is refused and leaves the text as it was.
                Assert.Throws<KException>(() => text.Reserve(-1));
                Assert.Equal("  profile  ", text.ToString());
                // Equals compares content, so the padded text differs from "profile" until Trim
                // removes the spaces on both sides.
                Assert.False(text.Equals(other));
                text.Trim();
                Assert.True(text.Equals(other));
                text.Set("");
                Assert.Equal(0, text.Length);
            }
        }

        [Fact]
        public void StringAndMemoryHelpersWorkOnNativeText()
        {
            IntPtr buffer = Marshal.AllocCoTaskMem(32);
            IntPtr head = Marshal.StringToCoTaskMemUTF8("Go");
            IntPtr tail = Marshal.StringToCoTaskMemUTF8("-Line-");
            IntPtr upper = Marshal.StringToCoTaskMemUTF8("GO-LINE-");
            try
            {
                KUtils.StrCopy(buffer, 32, head);
                // "Go" plus "-Line-" is 8 bytes plus a terminator, well inside the 32-byte buffer,
                // so neither call fails.
                KUtils.StrCat(buffer, 32, tail);
                Assert.Equal("Go-Line-", Marshal.PtrToStringUTF8(buffer));
                Assert.Equal(8, KUtils.StrLength(buffer));
                KUtils.StrToLower(buffer);
                Assert.Equal("go-line-", Marshal.PtrToStringUTF8(buffer));
                Assert.Equal(0, KUtils.StrCompareLower(buffer, upper));
                // 'G' sorts after '-' in byte order, so comparing "Go" with "-Line-" gives a
                // positive result.
                Assert.True(KUtils.StrCompare(head, tail) > 0);

                KUtils.MemSet(buffer, 7, 3);
                KUtils.MemMove(IntPtr.Add(buffer, 1), buffer, 4);
                // After lowering, the buffer reads "go-line-"; MemSet puts 7 in the first 3 bytes,
                // giving 7,7,7,'l','i'; MemMove copies 4 overlapping bytes one place right, giving
                // 7,7,7,7,'l'.
                Assert.Equal(new byte[] { 7, 7, 7, 7, (byte)'l' }, Read(buffer, 5));
            }
            finally
            {
                Marshal.FreeCoTaskMem(buffer);
                Marshal.FreeCoTaskMem(head);
                Marshal.FreeCoTaskMem(tail);
                Marshal.FreeCoTaskMem(upper);
            }
        }

        private static byte[] Read(IntPtr buffer, int count)
        {
            byte[] bytes = new byte[count];
            Marshal.Copy(buffer, bytes, 0, count);
            return bytes;
        }
    }
}
