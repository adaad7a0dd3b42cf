using System;
using Valmerex.GoSdk.Messages;
using Valmerex.Zen;
using Valmerex.Zen.Data;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.Messages
{
    /// <summary>
    /// .NET projection of the C++ kApiLib::GoRangeIntensityMsg class
    /// </summary>
    public unsafe class GoRangeIntensityMsg : GoDataMsg
    {
        /// <summary>
        /// Returns the static default so the base class sees this type's style; the KeepAlive keeps
        /// the object alive until the native side is done.
        /// </summary>
        protected override KRefStyle InternalDefaultRefStyle { get { var ret = DefaultRefStyle; GC.KeepAlive(this); return ret; } }
        
        /// <summary>
        /// Kapi type. If you are extending from a class you need to expose the type of it so that the typing
        /// system can properly detect inheritance tree.
        /// </summary>
        public static KType KTypeId { get { var ret = Module1.xxGoRangeIntensityMsg_type(); return new KType(ret); } }

        /// <summary>
        /// Default reference style for this type.
        /// </summary>
        public static KRefStyle DefaultRefStyle { get { return (KRefStyle)((int)(KRefStyle.Default)); } }




        /// <summary>
        /// Construct around a unmanaged native instance. This is used by constructors and not user facing, normally.
        /// </summary>
        /// <param name="handle">The native handle to construct around</param>
        public GoRangeIntensityMsg(IntPtr handle)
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
                GoDataSource ret = new GoDataSource();
                int out_zout;
                // Source arrives as a raw int and is wrapped in a new GoDataSource, so each read
                // yields a fresh value rather than shared state.
                out_zout = Module1.GoRangeIntensityMsg_Source(Handle);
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
                // The native count is unsigned; the cast to long keeps values up to long.MaxValue,
                // and anything larger would turn negative.
                ulong ret = Module1.GoRangeIntensityMsg_Count(Handle);
                GC.KeepAlive(this);
                return (long)ret;
            }
        }

        /// <summary>
        /// Set accesssor for a given element in Data
        /// </summary>
        public new void Set(long index, byte value)
        {
            *Module1.GoRangeIntensityMsg_At(Handle, (UIntPtr)(ulong)index) = ((byte)(value));
            // KeepAlive runs after the native write so the wrapper, and with it Handle, cannot be
            // collected while the pointer from At is still in use.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Get accessor for a given element in Data
        /// </summary>
        public new byte Get(long index)
        {
            // No bounds check happens here: index is passed straight to At, and a negative value
            // becomes a huge unsigned offset after the ulong cast.
            byte ret = *Module1.GoRangeIntensityMsg_At(Handle, (UIntPtr)(ulong)index);
            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        ///  Raw buffer containing buffer data.
        /// </summary>
        public IntPtr Data
        {
            // The address of element 0 stays valid only while this message is alive; the KeepAlive
            // protects the call, not later use of the pointer.
            get { var ret = new System.IntPtr(Module1.GoRangeIntensityMsg_At(Handle, UIntPtr.Zero)); GC.KeepAlive(this); return ret; }
        }        

        /// <summary>
        /// Get accessor for Exposure
        /// </summary>
        public uint Exposure
        {
            get
            {
                // Exposure is returned unsigned here, unlike the other message types, which cast
                // it to int.
                uint ret = Module1.GoRangeIntensityMsg_Exposure(Handle);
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte* GoRangeIntensityMsg_At(IntPtr self, UIntPtr value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoRangeIntensityMsg_Count(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoRangeIntensityMsg_Exposure(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoRangeIntensityMsg_Source(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoRangeIntensityMsg_type")] internal static extern IntPtr xxGoRangeIntensityMsg_type();
    }
}
