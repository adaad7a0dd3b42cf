/*
 * Tests the Zen data types against the native library: XML parsing and formatting, the data tree,
 * typed maps and queues, array math over unmanaged buffers, and the layout of the type version
 * record. Each test instance holds its own KApiLib reference, so the ref-counted singleton stays
 * alive for the test and is released in Dispose. RestartLibrary reads LeaksDetected by dropping
 * that reference and taking a new one. It only tears the library down because tests run one at a
 * time and no other test holds a reference.
 */
using System;
using System.Runtime.InteropServices;
using Valmerex.Zen;
using Valmerex.Zen.Data;
using Xunit;

namespace Valmerex.Tests.Zen
{
    public class DataTests : IDisposable
    {
        private KApiLib m_lib = KApiLib.Construct();

        public void Dispose()
        {
            m_lib.Dispose();
        }

        /// <summary>
        /// Ends the library and starts it again; gives the number of objects alive at its end
        /// (those that earlier tests left count as well).
        /// </summary>
        private long RestartLibrary()
        {
            // With this the only reference, the count reaches zero and native teardown runs before
            // LeaksDetected is read.
            m_lib.Dispose();
            long leaks = KApiLib.LeaksDetected;
            m_lib = KApiLib.Construct();
            return leaks;
        }

        [Fact]
        public void XmlEditedAndFormattedParsesBackWithTheChange()
        {
            using (KXml xml = KXml.Parse("<config><sensor id=\"1\"><exposure>10</exposure></sensor></config>"))
            {
                KXmlElement sensor = xml.Root.FirstChild;
                Assert.Equal("sensor", sensor.Name);
                Assert.Equal("1", sensor.GetAttrString("id"));
                // Numbers written as an attribute and as a child element are read back as text
                // after formatting and reparsing.
                sensor.SetAttr32s("id", 2);
                xml.SetChild32s(sensor, "exposure", 25);
                using (KXml again = KXml.Parse(xml.ToString()))
                {
                    KXmlElement copy = again.Root.GetChildAt(0);
                    Assert.Equal("2", copy.GetAttrString("id"));
                    Assert.Equal("25", again.GetChildString(copy, "exposure"));
                }
            }
        }

        [Fact]
        public void XmlParseOfMalformedTextThrows()
        {
            // The sensor element is never closed, so parsing throws.
            Assert.Throws<KException>(() => KXml.Parse("<config><sensor></config>"));
        }

        [Fact]
        public void DataTreeBuildsMovesAndDeletesItems()
        {
            using (KDataTree tree = new KDataTree())
            {
                // The path creates the intermediate item "sensors", with left and right as its
                // children in insertion order.
                tree.SetChild(tree.Root(), "sensors/left", 10);
                tree.SetChild(tree.Root(), "sensors/right", "R");
                KDataTreeItem sensors = tree.FirstChild(tree.Root());
                Assert.Equal("sensors", tree.ItemName(sensors));
                KDataTreeItem right = tree.ChildAt(sensors, 1);
                // The result shows right placed ahead of the item given as the third argument, so
                // left becomes the last child.
                tree.Move(right, sensors, tree.FirstChild(sensors));
                Assert.Equal("right", tree.ItemName(tree.FirstChild(sensors)));
                // The content is a separate object that is disposed here, and it formats as "10".
                using (KObject left = tree.ItemContent(tree.LastChild(sensors)))
                {
                    Assert.Equal("10", left.ToString());
                }
                tree.Delete(right);
                Assert.Equal(1u, tree.ChildCount(sensors));
            }
        }

        [Fact]
        public void MapAndQueueHoldTypedItems()
        {
            using (KMap map = new KMap())
            using (KString one = new KString("one"))
            using (KString two = new KString("two"))
            {
                // Key type 32s, value type KString, initial capacity 4.
                map.Allocate(K32s.KTypeId, KString.KTypeId, 4);
                map.Add(1, one);
                map.Add(2, two);
                using (KString found = map.Find<int, KString>(2))
                {
                    Assert.Equal("two", found.ToString());
                }
                map.Remove<int, KString>(1);
                // After key 1 is removed only one entry is left, so the first entry has no next.
                Assert.Null(map.First.Next);
                map.Clear();
            }
            using (KQueue queue = new KQueue())
            {
                // The capacity is 2, yet three adds succeed, so the queue grows beyond its
                // allocated size.
                queue.Allocate(K32s.KTypeId, 2);
                queue.Add(5);
                queue.Add(6);
                queue.Add(7);
                queue.Set(1, 60);
                // Remove takes from the front (5), and index 0 then holds the 60 that Set wrote
                // over 6.
                Assert.Equal(5, queue.Remove<int>());
                Assert.Equal(60, queue.Get<int>(0));
                Assert.Equal(2, queue.Count);
            }
            // Disposed while they still hold object items, they release them.
            long leaks = RestartLibrary();
            using (KMap map = new KMap())
            using (KQueue queue = new KQueue())
            using (KString one = new KString("one"))
            using (KString two = new KString("two"))
            {
                map.Allocate(KString.KTypeId, K32s.KTypeId, 4);
                map.Add(one, 1);
                map.Add(two, 2);
                queue.Allocate(KString.KTypeId, 2);
                queue.Add(one);
                queue.Add(two);
            }
            // Equal counts show that nothing created in the block above outlived the containers
            // that still held those strings when they were disposed.
            Assert.Equal(leaks, RestartLibrary());
        }

        [Fact]
        public void MapFindOfMissingKeyThrows()
        {
            using (KMap map = new KMap())
            {
                map.Allocate(K32s.KTypeId, K32s.KTypeId, 4);
                map.Add(1, 10);
                // A missing key throws rather than returning a default value.
                Assert.Throws<KException>(() => map.Find<int, int>(2));
            }
        }

        [Fact]
        public void MathSpansAndReplacesArrayItems()
        {
            // Two unmanaged buffers of five 32-bit ints each, freed in finally.
            IntPtr values = Marshal.AllocCoTaskMem(5 * sizeof(int));
            IntPtr replaced = Marshal.AllocCoTaskMem(5 * sizeof(int));
            try
            {
                // Fills five evenly spaced values from 0 to 8. The step is (8 − 0) / (5 − 1) = 2,
                // giving 0, 2, 4, 6, 8.
                KMath.Span32s(values, 5, 0, 8);
                // Writes into replaced, copying values below 6 and putting −1 where a value is at
                // least 6. The source buffer is left unchanged, as the first check shows.
                KMath.ReplaceC32s(values, replaced, 5, KComparison.GreaterEqual, 6, -1);
                int[] result = new int[5];
                Marshal.Copy(values, result, 0, 5);
                Assert.Equal(new[] { 0, 2, 4, 6, 8 }, result);
                Marshal.Copy(replaced, result, 0, 5);
                Assert.Equal(new[] { 0, 2, 4, -1, -1 }, result);
            }
            finally
            {
                Marshal.FreeCoTaskMem(values);
                Marshal.FreeCoTaskMem(replaced);
            }
        }

        [Fact]
        public void TypeVersionInfoReadsBothFunctionAddressesOfTheNativeRecord()
        {
            // The native record in this 64-bit process: text, version and identifier, then two pointers at 88 and 96.
            byte[] record = new byte[104];
            // Two distinct 8-byte patterns go at offsets 88 and 96. Reading the bytes as the
            // struct shows that Serialize lies at 88 and Deserialize at 96.
            BitConverter.TryWriteBytes(new Span<byte>(record, 88, 8), 0x1122334455667788L);
            BitConverter.TryWriteBytes(new Span<byte>(record, 96, 8), 0x0102030405060708L);
            KTypeVersionInfo info = MemoryMarshal.Read<KTypeVersionInfo>(record);
            Assert.Equal(new IntPtr(0x1122334455667788L), info.Serialize);
            Assert.Equal(new IntPtr(0x0102030405060708L), info.Deserialize);
        }
    }
}
