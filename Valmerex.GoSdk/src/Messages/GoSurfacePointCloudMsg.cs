using System;
using Valmerex.GoSdk.Messages;
using Valmerex.Zen;
using Valmerex.Zen.Data;
using Valmerex.Zen.Utils.Internal;
using System.Runtime.InteropServices;

namespace Valmerex.GoSdk.Messages
{
    /// <summary>
    /// .NET projection of the C++ kApiLib::GoSurfacePointCloudMsg class
    /// </summary>
    public unsafe class GoSurfacePointCloudMsg : GoDataMsg
    {
        /// <summary>
        /// Reports the static default reference style and keeps the object alive during the read.
        /// </summary>
        protected override KRefStyle InternalDefaultRefStyle { get { var ret = DefaultRefStyle; GC.KeepAlive(this); return ret; } }
        
        /// <summary>
        /// Kapi type. If you are extending from a class you need to expose the type of it so that the typing
        /// system can properly detect inheritance tree.
        /// </summary>
        public static KType KTypeId { get { var ret = Module1.xxGoSurfacePointCloudMsg_type(); return new KType(ret); } }

        /// <summary>
        /// Default reference style for this type.
        /// </summary>
        public static KRefStyle DefaultRefStyle { get { return (KRefStyle)((int)(KRefStyle.Default)); } }




        /// <summary>
        /// Construct around a unmanaged native instance. This is used by constructors and not user facing, normally.
        /// </summary>
        /// <param name="handle">The native handle to construct around</param>
        public GoSurfacePointCloudMsg(IntPtr handle)
            : base(handle)
        {
        }


        /// <summary>
        /// Get accessor for Source
        /// </summary>
        public new GoDataSource Source
        {
            get
            {
                // The raw int is wrapped in a new GoDataSource on every read.
                GoDataSource ret = new GoDataSource();
                int out_zout;
                out_zout = Module1.GoSurfacePointCloudMsg_Source(Handle);
                ret.Value = out_zout;
                GoDataSource _ret = ret; GC.KeepAlive(this); return _ret;
            }
        }

        /// <summary>
        /// Get accessor for Length
        /// </summary>
        public new long Length
        {
            get
            {
                // Length is the row count and bounds y in RowAt; it is cast from unsigned to long.
                ulong ret = Module1.GoSurfacePointCloudMsg_Length(Handle);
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
                // Width is the number of points per row, converted to long.
                ulong ret = Module1.GoSurfacePointCloudMsg_Width(Handle);
                GC.KeepAlive(this);
                return (long)ret;
            }
        }

        /// <summary>
        /// Get accessor for XResolution
        /// </summary>
        public int XResolution
        {
            get
            {
                // Casting uint to int wraps values of 2^31 or more to negative; the Y and Z
                // resolutions below do the same.
                uint ret = Module1.GoSurfacePointCloudMsg_XResolution(Handle);
                GC.KeepAlive(this);
                return (int)ret;
            }
        }

        /// <summary>
        /// Get accessor for YResolution
        /// </summary>
        public int YResolution
        {
            get
            {
                uint ret = Module1.GoSurfacePointCloudMsg_YResolution(Handle);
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
                uint ret = Module1.GoSurfacePointCloudMsg_ZResolution(Handle);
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
                // Offsets are signed values returned unchanged.
                int ret = Module1.GoSurfacePointCloudMsg_XOffset(Handle);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Get accessor for YOffset
        /// </summary>
        public int YOffset
        {
            get
            {
                int ret = Module1.GoSurfacePointCloudMsg_YOffset(Handle);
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
                int ret = Module1.GoSurfacePointCloudMsg_ZOffset(Handle);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Get accessor for RowAt
        /// </summary>
        public IntPtr RowAt(int y)
        {
            // The int y is cast through ulong, so a negative row turns into a huge index; no range
            // check happens here.
            IntPtr ret = new System.IntPtr(Module1.GoSurfacePointCloudMsg_RowAt(Handle, (UIntPtr)(ulong)y)); GC.KeepAlive(this); return ret;
        }

        /// <summary>
        /// Get accessor for Data
        /// </summary>
        public IntPtr Data
        {
            // Data is the address of row 0, identical to RowAt(0).
            get { var ret = new System.IntPtr(Module1.GoSurfacePointCloudMsg_RowAt(Handle, UIntPtr.Zero)); GC.KeepAlive(this); return ret; }
        }

        /// <summary>
        /// Get accessor for Exposure
        /// </summary>
        public int Exposure
        {
            get
            {
                // Exposure is cast from uint to int, so values of 2^31 or more wrap negative.
                uint ret = Module1.GoSurfacePointCloudMsg_Exposure(Handle);
                GC.KeepAlive(this);
                return (int)ret;
            }
        }

        /// <summary>
        /// Get accessor for IsAdjacent
        /// </summary>
        public bool IsAdjacent
        {
            // IsAdjacent comes from a one-byte native boolean, converted with ToBool and marshaled
            // as U1.
            [return: MarshalAs(UnmanagedType.U1)]
            get { var ret = KInternalUtils.ToBool(Module1.GoSurfacePointCloudMsg_IsAdjacent(Handle)); GC.KeepAlive(this); return ret; }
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoSurfacePointCloudMsg_Exposure(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSurfacePointCloudMsg_IsAdjacent(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoSurfacePointCloudMsg_Length(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* GoSurfacePointCloudMsg_RowAt(IntPtr self, UIntPtr value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfacePointCloudMsg_Source(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoSurfacePointCloudMsg_Width(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfacePointCloudMsg_XOffset(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoSurfacePointCloudMsg_XResolution(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfacePointCloudMsg_YOffset(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoSurfacePointCloudMsg_YResolution(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfacePointCloudMsg_ZOffset(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoSurfacePointCloudMsg_ZResolution(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoSurfacePointCloudMsg_type")] internal static extern IntPtr xxGoSurfacePointCloudMsg_type();
    }
}
