using System;
using Valmerex.GoSdk.Messages;
using Valmerex.Zen;
using Valmerex.Zen.Data;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.Messages
{
    /// <summary>
    /// .NET projection of the C++ kApiLib::GoUniformProfileMsg class
    /// </summary>
    public unsafe partial class GoUniformProfileMsg : GoDataMsg
    {
        /// <summary>
        /// Reports the static default reference style; the KeepAlive keeps the object alive until
        /// the read has finished.
        /// </summary>
        protected override KRefStyle InternalDefaultRefStyle { get { var ret = DefaultRefStyle; GC.KeepAlive(this); return ret; } }
        
        /// <summary>
        /// Kapi type. If you are extending from a class you need to expose the type of it so that the typing
        /// system can properly detect inheritance tree.
        /// </summary>
        public static KType KTypeId { get { var ret = Module1.xxGoUniformProfileMsg_type(); return new KType(ret); } }

        /// <summary>
        /// Default reference style for this type.
        /// </summary>
        public static KRefStyle DefaultRefStyle { get { return (KRefStyle)((int)(KRefStyle.Default)); } }




        /// <summary>
        /// Construct around a unmanaged native instance. This is used by constructors and not user facing, normally.
        /// </summary>
        /// <param name="handle">The native handle to construct around</param>
        public GoUniformProfileMsg(IntPtr handle)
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
                // The unsigned count is converted to long; counts above long.MaxValue would come
                // back negative.
                ulong ret = Module1.GoUniformProfileMsg_Count(Handle);
                GC.KeepAlive(this);
                return (long)ret;
            }
        }

        /// <summary>
        /// Get accessor for Source
        /// </summary>
        public new GoDataSource Source
        {
            get
            {
                // Each read wraps the raw native int in a new GoDataSource.
                GoDataSource ret = new GoDataSource();
                int out_zout;
                out_zout = Module1.GoUniformProfileMsg_Source(Handle);
                ret.Value = out_zout;
                GoDataSource _ret = ret; GC.KeepAlive(this); return _ret;
            }
        }

        /// <summary>
        /// Get accessor for Width
        /// </summary>
        public new int Width
        {
            get
            {
                // The native width is cast straight to int, so a width above int.MaxValue would be
                // truncated.
                int ret = (int)Module1.GoUniformProfileMsg_Width(Handle);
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
                // Casting uint to int wraps values of 2^31 or more to negative; ZResolution and
                // Exposure below do the same.
                uint ret = Module1.GoUniformProfileMsg_XResolution(Handle);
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
                uint ret = Module1.GoUniformProfileMsg_ZResolution(Handle);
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
                // Signed offsets pass through without conversion.
                int ret = Module1.GoUniformProfileMsg_XOffset(Handle);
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
                int ret = Module1.GoUniformProfileMsg_ZOffset(Handle);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Set accesssor for a given element in Data
        /// </summary>
        public void Set(long pointIndex, short value)
        {
            // Forwards to row 0 of the two-index Set, so this overload only writes the first row.
            Set(0L, pointIndex, value);
        }

        /// <summary>
        /// Get accessor for a given element in Data
        /// </summary>
        public short Get(long pointIndex)
        {
            // Reads from row 0 through the two-index Get.
            short ret = Get(0L, pointIndex);
            return ret;
        }

        /// <summary>
        /// Set accesssor for a given element of a given profile in Data
        /// </summary>
        public void Set(long index, long pointIndex, short value)
        {
            // At gives the first point of profile index. Both indexes are checked first, so a bad
            // one throws instead of writing outside the message.
            if (index < 0 || index >= Count)
                throw new ArgumentOutOfRangeException("index");
            if (pointIndex < 0 || pointIndex >= Width)
                throw new ArgumentOutOfRangeException("pointIndex");
            ((short*)Module1.GoUniformProfileMsg_At(Handle, (UIntPtr)(ulong)index))[pointIndex] = value;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Get accessor for a given element of a given profile in Data
        /// </summary>
        public short Get(long index, long pointIndex)
        {
            if (index < 0 || index >= Count)
                throw new ArgumentOutOfRangeException("index");
            if (pointIndex < 0 || pointIndex >= Width)
                throw new ArgumentOutOfRangeException("pointIndex");
            short ret = ((short*)Module1.GoUniformProfileMsg_At(Handle, (UIntPtr)(ulong)index))[pointIndex];
            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// Get accessor for Data
        /// </summary>
        public IntPtr Data
        {
            // The address of element 0 stays valid only while this message is alive.
            get { var ret = new System.IntPtr(Module1.GoUniformProfileMsg_At(Handle, UIntPtr.Zero)); GC.KeepAlive(this); return ret; }
        }        

        /// <summary>
        /// Get accessor for Exposure
        /// </summary>
        public int Exposure
        {
            get
            {
                uint ret = Module1.GoUniformProfileMsg_Exposure(Handle);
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* GoUniformProfileMsg_At(IntPtr self, UIntPtr value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoUniformProfileMsg_Count(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoUniformProfileMsg_Exposure(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoUniformProfileMsg_Source(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoUniformProfileMsg_Width(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoUniformProfileMsg_XOffset(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoUniformProfileMsg_XResolution(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoUniformProfileMsg_ZOffset(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoUniformProfileMsg_ZResolution(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoUniformProfileMsg_type")] internal static extern IntPtr xxGoUniformProfileMsg_type();
    }
}
