using System;
using Valmerex.GoSdk.Messages;
using Valmerex.Zen;
using Valmerex.Zen.Data;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.Messages
{
    /// <summary>
    /// .NET projection of the C++ kApiLib::GoSectionMsg class
    /// </summary>
    public unsafe class GoSectionMsg : GoDataMsg
    {
        /// <summary>
        /// Reports the static default reference style and keeps the object alive during the read.
        /// </summary>
        protected override KRefStyle InternalDefaultRefStyle { get { var ret = DefaultRefStyle; GC.KeepAlive(this); return ret; } }
        
        /// <summary>
        /// Kapi type. If you are extending from a class you need to expose the type of it so that the typing
        /// system can properly detect inheritance tree.
        /// </summary>
        public static KType KTypeId { get { var ret = Module1.xxGoSectionMsg_type(); return new KType(ret); } }

        /// <summary>
        /// Default reference style for this type.
        /// </summary>
        public static KRefStyle DefaultRefStyle { get { return (KRefStyle)((int)(KRefStyle.Default)); } }




        /// <summary>
        /// Construct around a unmanaged native instance. This is used by constructors and not user facing, normally.
        /// </summary>
        /// <param name="handle">The native handle to construct around</param>
        public GoSectionMsg(IntPtr handle)
            : base(handle)
        {
        }


        /// <summary>
        /// Get accessor for Id
        /// </summary>
        public uint Id
        {
            get
            {
                // The section Id is passed through unchanged.
                uint ret = Module1.GoSectionMsg_Id(Handle);
                GC.KeepAlive(this);
                return ret;
            }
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
                out_zout = Module1.GoSectionMsg_Source(Handle);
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
                // Count is cast from unsigned to long; a value above long.MaxValue would turn
                // negative.
                ulong ret = Module1.GoSectionMsg_Count(Handle);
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
                // Width is unsigned natively and returned as long.
                ulong ret = Module1.GoSectionMsg_Width(Handle);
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
                // Casting uint to int wraps values of 2^31 or more to negative; ZResolution below
                // does the same.
                uint ret = Module1.GoSectionMsg_XResolution(Handle);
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
                uint ret = Module1.GoSectionMsg_ZResolution(Handle);
                GC.KeepAlive(this);
                return (int)ret;
            }
        }

        /// <summary>
        /// Get accessor for XPose
        /// </summary>
        public int XPose
        {
            get
            {
                // The pose values are signed ints returned without any scaling.
                int ret = Module1.GoSectionMsg_XPose(Handle);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Get accessor for YPose
        /// </summary>
        public int YPose
        {
            get
            {
                // YPose is a signed raw value.
                int ret = Module1.GoSectionMsg_YPose(Handle);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Get accessor for AnglePose
        /// </summary>
        public int AnglePose
        {
            get
            {
                // AnglePose is returned as a raw signed int with no unit conversion in this
                // wrapper.
                int ret = Module1.GoSectionMsg_AnglePose(Handle);
                GC.KeepAlive(this);
                return ret;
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
                int ret = Module1.GoSectionMsg_XOffset(Handle);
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
                int ret = Module1.GoSectionMsg_ZOffset(Handle);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Set accesssor for a given element in Data
        /// </summary>
        public void Set(long index, short value)
        {
            *Module1.GoSectionMsg_At(Handle, (UIntPtr)(ulong)index) = ((short)(value));
            // KeepAlive runs after the write through the At pointer so Handle stays valid until
            // the store has completed.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Get accessor for a given element in Data
        /// </summary>
        public short Get(long index)
        {
            // No bounds check happens here; a negative index becomes a huge unsigned offset after
            // the ulong cast.
            short ret = *Module1.GoSectionMsg_At(Handle, (UIntPtr)(ulong)index);
            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        ///  Raw buffer containing buffer data.
        /// </summary>
        public IntPtr Data
        {
            // Data is the address of element 0, usable only while this message is alive.
            get { var ret = new System.IntPtr(Module1.GoSectionMsg_At(Handle, UIntPtr.Zero)); GC.KeepAlive(this); return ret; }
        }        

        /// <summary>
        /// Get accessor for Exposure
        /// </summary>
        public int Exposure
        {
            get
            {
                // Exposure is cast from uint to int, so values of 2^31 or more wrap negative.
                uint ret = Module1.GoSectionMsg_Exposure(Handle);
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSectionMsg_AnglePose(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern short* GoSectionMsg_At(IntPtr self, UIntPtr value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoSectionMsg_Count(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoSectionMsg_Exposure(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoSectionMsg_Id(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSectionMsg_Source(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoSectionMsg_Width(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSectionMsg_XOffset(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSectionMsg_XPose(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoSectionMsg_XResolution(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSectionMsg_YPose(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSectionMsg_ZOffset(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoSectionMsg_ZResolution(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoSectionMsg_type")] internal static extern IntPtr xxGoSectionMsg_type();
    }
}
