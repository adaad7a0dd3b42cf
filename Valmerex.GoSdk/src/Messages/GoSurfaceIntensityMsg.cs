using System;
using Valmerex.GoSdk.Messages;
using Valmerex.Zen;
using Valmerex.Zen.Data;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.Messages
{
    /// <summary>
    /// .NET projection of the C++ kApiLib::GoSurfaceIntensityMsg class
    /// </summary>
    public unsafe class GoSurfaceIntensityMsg : GoDataMsg
    {
        /// <summary>
        /// Reports the static default reference style and keeps the wrapper alive during the read.
        /// </summary>
        protected override KRefStyle InternalDefaultRefStyle { get { var ret = DefaultRefStyle; GC.KeepAlive(this); return ret; } }
        
        /// <summary>
        /// Kapi type. If you are extending from a class you need to expose the type of it so that the typing
        /// system can properly detect inheritance tree.
        /// </summary>
        public static KType KTypeId { get { var ret = Module1.xxGoSurfaceIntensityMsg_type(); return new KType(ret); } }

        /// <summary>
        /// Default reference style for this type.
        /// </summary>
        public static KRefStyle DefaultRefStyle { get { return (KRefStyle)((int)(KRefStyle.Default)); } }




        /// <summary>
        /// Construct around a unmanaged native instance. This is used by constructors and not user facing, normally.
        /// </summary>
        /// <param name="handle">The native handle to construct around</param>
        public GoSurfaceIntensityMsg(IntPtr handle)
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
                // Each read wraps the native int in a new GoDataSource.
                GoDataSource ret = new GoDataSource();
                int out_zout;
                out_zout = Module1.GoSurfaceIntensityMsg_Source(Handle);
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
                // Length is the number of rows, cast from unsigned to long.
                ulong ret = Module1.GoSurfaceIntensityMsg_Length(Handle);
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
                // Width is the number of samples per row, returned as long.
                ulong ret = Module1.GoSurfaceIntensityMsg_Width(Handle);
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
                // Casting uint to int wraps values of 2^31 or more to negative; YResolution below
                // is cast the same way.
                uint ret = Module1.GoSurfaceIntensityMsg_XResolution(Handle);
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
                uint ret = Module1.GoSurfaceIntensityMsg_YResolution(Handle);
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
                // Offsets are signed and pass through unchanged.
                int ret = Module1.GoSurfaceIntensityMsg_XOffset(Handle);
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
                int ret = Module1.GoSurfaceIntensityMsg_YOffset(Handle);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Get accessor for RowAt
        /// </summary>
        public IntPtr RowAt(long y)
        {
            // This overload takes y as a long, unlike the other surface messages, and still
            // performs no bounds check.
            IntPtr ret = new System.IntPtr(Module1.GoSurfaceIntensityMsg_RowAt(Handle, (UIntPtr)(ulong)y)); GC.KeepAlive(this); return ret;
        }

        /// <summary>
        /// Get accessor for Data
        /// </summary>
        public IntPtr Data
        {
            // Data is the same as the start of row 0.
            get { var ret = new System.IntPtr(Module1.GoSurfaceIntensityMsg_RowAt(Handle, UIntPtr.Zero)); GC.KeepAlive(this); return ret; }
        }

        /// <summary>
        /// Get accessor for Exposure
        /// </summary>
        public int Exposure
        {
            get
            {
                // Exposure is cast from uint to int, so values of 2^31 or more wrap negative.
                uint ret = Module1.GoSurfaceIntensityMsg_Exposure(Handle);
                GC.KeepAlive(this);
                return (int)ret;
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoSurfaceIntensityMsg_Exposure(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoSurfaceIntensityMsg_Length(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* GoSurfaceIntensityMsg_RowAt(IntPtr self, UIntPtr value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceIntensityMsg_Source(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoSurfaceIntensityMsg_Width(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceIntensityMsg_XOffset(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoSurfaceIntensityMsg_XResolution(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceIntensityMsg_YOffset(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoSurfaceIntensityMsg_YResolution(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoSurfaceIntensityMsg_type")] internal static extern IntPtr xxGoSurfaceIntensityMsg_type();
    }
}
