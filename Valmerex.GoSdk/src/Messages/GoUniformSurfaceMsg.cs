using System;
using Valmerex.GoSdk.Messages;
using Valmerex.Zen;
using Valmerex.Zen.Data;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.Messages
{
    /// <summary>
    /// .NET projection of the C++ kApiLib::GoUniformSurfaceMsg class
    /// </summary>
    public unsafe class GoUniformSurfaceMsg : GoDataMsg
    {
        /// <summary>
        /// Reports the static default reference style; the KeepAlive holds this object until the
        /// call completes.
        /// </summary>
        protected override KRefStyle InternalDefaultRefStyle { get { var ret = DefaultRefStyle; GC.KeepAlive(this); return ret; } }
        
        /// <summary>
        /// Kapi type. If you are extending from a class you need to expose the type of it so that the typing
        /// system can properly detect inheritance tree.
        /// </summary>
        public static KType KTypeId { get { var ret = Module1.xxGoUniformSurfaceMsg_type(); return new KType(ret); } }

        /// <summary>
        /// Default reference style for this type.
        /// </summary>
        public static KRefStyle DefaultRefStyle { get { return (KRefStyle)((int)(KRefStyle.Default)); } }




        /// <summary>
        /// Construct around a unmanaged native instance. This is used by constructors and not user facing, normally.
        /// </summary>
        /// <param name="handle">The native handle to construct around</param>
        public GoUniformSurfaceMsg(IntPtr handle)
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
                // Each read wraps the raw int in a fresh GoDataSource.
                GoDataSource ret = new GoDataSource();
                int out_zout;
                out_zout = Module1.GoUniformSurfaceMsg_Source(Handle);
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
                // Length is the row count and the range for RowAt's y; it is unsigned natively and
                // cast to long.
                ulong ret = Module1.GoUniformSurfaceMsg_Length(Handle);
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
                // Width is the number of elements per row, unsigned natively and returned as long.
                ulong ret = Module1.GoUniformSurfaceMsg_Width(Handle);
                GC.KeepAlive(this);
                return (long)ret;
            }
        }

        /// <summary>
        /// Get accessor for XResolution
        /// </summary>
        public new int XResolution
        {
            get
            {
                // Casting uint to int wraps values of 2^31 or more to negative; the Y and Z
                // resolutions below do the same.
                uint ret = Module1.GoUniformSurfaceMsg_XResolution(Handle);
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
                uint ret = Module1.GoUniformSurfaceMsg_YResolution(Handle);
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
                uint ret = Module1.GoUniformSurfaceMsg_ZResolution(Handle);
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
                int ret = Module1.GoUniformSurfaceMsg_XOffset(Handle);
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
                int ret = Module1.GoUniformSurfaceMsg_YOffset(Handle);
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
                int ret = Module1.GoUniformSurfaceMsg_ZOffset(Handle);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Get accessor for RowAt
        /// </summary>
        public IntPtr RowAt(int y)
        {
            // Nothing checks y against Length here; a negative y becomes a huge unsigned index
            // after the ulong cast.
            IntPtr ret = new System.IntPtr(Module1.GoUniformSurfaceMsg_RowAt(Handle, (UIntPtr)(ulong)y)); GC.KeepAlive(this); return ret;
        }

        /// <summary>
        /// Get accessor for Data
        /// </summary>
        public IntPtr Data
        {
            // Data is the same as RowAt(0), the start of the first row.
            get { var ret = new System.IntPtr(Module1.GoUniformSurfaceMsg_RowAt(Handle, UIntPtr.Zero)); GC.KeepAlive(this); return ret; }
        }

        /// <summary>
        /// Get accessor for Exposure
        /// </summary>
        public int Exposure
        {
            get
            {
                // Exposure is cast from uint to int, so values of 2^31 or more wrap negative.
                uint ret = Module1.GoUniformSurfaceMsg_Exposure(Handle);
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoUniformSurfaceMsg_Exposure(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoUniformSurfaceMsg_Length(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* GoUniformSurfaceMsg_RowAt(IntPtr self, UIntPtr value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoUniformSurfaceMsg_Source(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoUniformSurfaceMsg_Width(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoUniformSurfaceMsg_XOffset(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoUniformSurfaceMsg_XResolution(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoUniformSurfaceMsg_YOffset(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoUniformSurfaceMsg_YResolution(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoUniformSurfaceMsg_ZOffset(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoUniformSurfaceMsg_ZResolution(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoUniformSurfaceMsg_type")] internal static extern IntPtr xxGoUniformSurfaceMsg_type();
    }
}
