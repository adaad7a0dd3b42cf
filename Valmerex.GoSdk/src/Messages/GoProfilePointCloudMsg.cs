using System;
using Valmerex.GoSdk.Messages;
using Valmerex.Zen;
using Valmerex.Zen.Data;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.Messages
{
    /// <summary>
    /// .NET projection of the C++ kApiLib::GoProfilePointCloudMsg class
    /// </summary>
    public unsafe partial class GoProfilePointCloudMsg : GoDataMsg
    {
        /// <summary>
        /// Same pattern as the other messages: it reports the static DefaultRefStyle and holds the
        /// object alive across the read.
        /// </summary>
        protected override KRefStyle InternalDefaultRefStyle { get { var ret = DefaultRefStyle; GC.KeepAlive(this); return ret; } }
        
        /// <summary>
        /// Kapi type. If you are extending from a class you need to expose the type of it so that the typing
        /// system can properly detect inheritance tree.
        /// </summary>
        public static KType KTypeId { get { var ret = Module1.xxGoProfilePointCloudMsg_type(); return new KType(ret); } }

        /// <summary>
        /// Default reference style for this type.
        /// </summary>
        public static KRefStyle DefaultRefStyle { get { return (KRefStyle)((int)(KRefStyle.Default)); } }




        /// <summary>
        /// Construct around a unmanaged native instance. This is used by constructors and not user facing, normally.
        /// </summary>
        /// <param name="handle">The native handle to construct around</param>
        public GoProfilePointCloudMsg(IntPtr handle)
            : base(handle)
        {
        }


        /// <summary>
        /// Get accessor for Count
        /// </summary>
        public new long Count
        {
            get
            {
                // The unsigned native count is cast to long; a value above long.MaxValue would
                // read as negative.
                ulong ret = Module1.GoProfilePointCloudMsg_Count(Handle);
                GC.KeepAlive(this);
                return (long)ret;
            }
        }

        /// <summary>
        /// Get accessor for Width
        /// </summary>
        public new long Width
        {
            get
            {
                // Width is returned as long here, while some other profile messages return it as
                // int.
                ulong ret = Module1.GoProfilePointCloudMsg_Width(Handle);
                GC.KeepAlive(this);
                return (long)ret;
            }
        }

        /// <summary>
        /// Get accessor for Source
        /// </summary>
        public GoDataSource Source
        {
            get
            {
                // The raw int from native code is wrapped in a new GoDataSource on every read.
                GoDataSource ret = new GoDataSource();
                int out_zout;
                out_zout = Module1.GoProfilePointCloudMsg_Source(Handle);
                ret.Value = out_zout;
                GoDataSource _ret = ret; GC.KeepAlive(this); return _ret;
            }
        }

        /// <summary>
        /// Get accessor for XResolution
        /// </summary>
        public int XResolution
        {
            get
            {
                // Values of 2^31 or more wrap negative in the cast from uint to int; XResolution,
                // ZResolution and Exposure below all cast the same way.
                uint ret = Module1.GoProfilePointCloudMsg_XResolution(Handle);
                GC.KeepAlive(this);
                return (int)ret;
            }
        }

        /// <summary>
        /// Get accessor for ZResolution
        /// </summary>
        public int ZResolution
        {
            get
            {
                uint ret = Module1.GoProfilePointCloudMsg_ZResolution(Handle);
                GC.KeepAlive(this);
                return (int)ret;
            }
        }

        /// <summary>
        /// Get accessor for XOffset
        /// </summary>
        public int XOffset
        {
            get
            {
                // Offsets come back as signed ints with no conversion, so negative offsets pass
                // through unchanged.
                int ret = Module1.GoProfilePointCloudMsg_XOffset(Handle);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Get accessor for ZOffset
        /// </summary>
        public int ZOffset
        {
            get
            {
                int ret = Module1.GoProfilePointCloudMsg_ZOffset(Handle);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Get accessor for Data
        /// </summary>
        public IntPtr Data
        {
            // Returns the address of point 0; reading it is valid only while this message stays
            // reachable.
            get { var ret = new System.IntPtr(Module1.GoProfilePointCloudMsg_At(Handle, UIntPtr.Zero)); GC.KeepAlive(this); return ret; }
        }

        /// <summary>
        /// Set accesssor for a given element in Data
        /// </summary>
        public void Set(long pointIndex, KPoint16s point)
        {
            // Passes row 0 to the two-index overload, so single-index access always touches the
            // first row.
            Set(0L, pointIndex, point);
        }

        /// <summary>
        /// Get accessor for a given element in Data
        /// </summary>
        public KPoint16s Get(long pointIndex)
        {
            // Reads from row 0; Get(0L, pointIndex) is the two-index overload defined elsewhere in
            // the class.
            var ret = Get(0L, pointIndex);
            return ret;
        }

        /// <summary>
        /// Set accesssor for a given element of a given profile in Data
        /// </summary>
        public void Set(long index, long pointIndex, KPoint16s point)
        {
            // At gives the first point of profile index. Both indexes are checked first, so a bad
            // one throws instead of writing outside the message.
            if (index < 0 || index >= Count)
                throw new ArgumentOutOfRangeException("index");
            if (pointIndex < 0 || pointIndex >= Width)
                throw new ArgumentOutOfRangeException("pointIndex");
            ((KPoint16s*)Module1.GoProfilePointCloudMsg_At(Handle, (UIntPtr)(ulong)index))[pointIndex] = point;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Get accessor for a given element of a given profile in Data
        /// </summary>
        public KPoint16s Get(long index, long pointIndex)
        {
            if (index < 0 || index >= Count)
                throw new ArgumentOutOfRangeException("index");
            if (pointIndex < 0 || pointIndex >= Width)
                throw new ArgumentOutOfRangeException("pointIndex");
            KPoint16s ret = ((KPoint16s*)Module1.GoProfilePointCloudMsg_At(Handle, (UIntPtr)(ulong)index))[pointIndex];
            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// Get accessor for Exposure
        /// </summary>
        public int Exposure
        {
            get
            {
                uint ret = Module1.GoProfilePointCloudMsg_Exposure(Handle);
                GC.KeepAlive(this);
                return (int)ret;
            }
        }

        /// <summary>
        /// Get accessor for CameraIndex
        /// </summary>
        public byte CameraIndex
        {
            get
            {
                // CameraIndex is a single byte, so its range is 0 to 255.
                byte ret = Module1.GoProfilePointCloudMsg_CameraIndex(Handle);
                GC.KeepAlive(this);
                return ret;
            }
        }



    }
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen;
    using Valmerex.Zen.Utils.Internal;

    unsafe partial class Module1
    {
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* GoProfilePointCloudMsg_At(IntPtr self, UIntPtr value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoProfilePointCloudMsg_CameraIndex(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoProfilePointCloudMsg_Count(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoProfilePointCloudMsg_Exposure(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfilePointCloudMsg_Source(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoProfilePointCloudMsg_Width(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfilePointCloudMsg_XOffset(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoProfilePointCloudMsg_XResolution(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfilePointCloudMsg_ZOffset(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoProfilePointCloudMsg_ZResolution(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoProfilePointCloudMsg_type")] internal static extern IntPtr xxGoProfilePointCloudMsg_type();
    }
}
