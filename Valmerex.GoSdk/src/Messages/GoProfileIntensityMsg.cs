using System;
using Valmerex.GoSdk.Messages;
using Valmerex.Zen;
using Valmerex.Zen.Data;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.Messages
{
    /// <summary>
    /// .NET projection of the C++ kApiLib::GoProfileIntensityMsg class
    /// </summary>
    public unsafe class GoProfileIntensityMsg : GoDataMsg
    {
        /// <summary>
        /// Reports the static default reference style and keeps the wrapper alive for the duration
        /// of the read.
        /// </summary>
        protected override KRefStyle InternalDefaultRefStyle { get { var ret = DefaultRefStyle; GC.KeepAlive(this); return ret; } }
        
        /// <summary>
        /// Kapi type. If you are extending from a class you need to expose the type of it so that the typing
        /// system can properly detect inheritance tree.
        /// </summary>
        public static KType KTypeId { get { var ret = Module1.xxGoProfileIntensityMsg_type(); return new KType(ret); } }

        /// <summary>
        /// Default reference style for this type.
        /// </summary>
        public static KRefStyle DefaultRefStyle { get { return (KRefStyle)((int)(KRefStyle.Default)); } }




        /// <summary>
        /// Construct around a unmanaged native instance. This is used by constructors and not user facing, normally.
        /// </summary>
        /// <param name="handle">The native handle to construct around</param>
        public GoProfileIntensityMsg(IntPtr handle)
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
                // The native int is wrapped in a new GoDataSource on each read.
                GoDataSource ret = new GoDataSource();
                int out_zout;
                out_zout = Module1.GoProfileIntensityMsg_Source(Handle);
                ret.Value = out_zout;
                GoDataSource _ret = ret; GC.KeepAlive(this); return _ret;
            }
        }

        /// <summary>
        /// Get accessor for Count
        /// </summary>
        public new long Count
        {
            get
            {
                // The unsigned count is cast to long; only values above long.MaxValue would turn
                // negative.
                ulong ret = Module1.GoProfileIntensityMsg_Count(Handle);
                GC.KeepAlive(this);
                return (long)ret;
            }
        }

        /// <summary>
        /// Get accessor for Width
        /// </summary>
        public new int Width
        {
            get
            {
                // Width is cast to int, so native values above int.MaxValue would be truncated.
                int ret = (int)Module1.GoProfileIntensityMsg_Width(Handle);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Get accessor for XResolution
        /// </summary>
        public int XResolution
        {
            get
            {
                // Casting uint to int wraps values of 2^31 or more to negative; Exposure below is
                // cast the same way.
                uint ret = Module1.GoProfileIntensityMsg_XResolution(Handle);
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
                int ret = Module1.GoProfileIntensityMsg_XOffset(Handle);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Get accessor for Data
        /// </summary>
        public IntPtr Data
        {
            // The pointer to element 0 must not be used after this message is collected or freed.
            get { var ret = new System.IntPtr(Module1.GoProfileIntensityMsg_At(Handle, UIntPtr.Zero)); GC.KeepAlive(this); return ret; }
        }        

        /// <summary>
        /// Get accessor for Exposure
        /// </summary>
        public int Exposure
        {
            get
            {
                uint ret = Module1.GoProfileIntensityMsg_Exposure(Handle);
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
                // Camera index is one byte, so it ranges from 0 to 255.
                byte ret = Module1.GoProfileIntensityMsg_CameraIndex(Handle);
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* GoProfileIntensityMsg_At(IntPtr self, UIntPtr value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoProfileIntensityMsg_CameraIndex(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoProfileIntensityMsg_Count(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoProfileIntensityMsg_Exposure(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileIntensityMsg_Source(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileIntensityMsg_Width(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileIntensityMsg_XOffset(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoProfileIntensityMsg_XResolution(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoProfileIntensityMsg_type")] internal static extern IntPtr xxGoProfileIntensityMsg_type();
    }
}
