/*
 * Wraps a native alignment message handle as a managed GoDataMsg and exposes its status, read by
 * passing the handle to a GoSdk32 export.
 */
using System;
using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.GoSdk;

namespace Valmerex.GoSdk.Messages
{
    public class GoAlignMsg : GoDataMsg
    {
        protected override KRefStyle InternalDefaultRefStyle { get { var ret = DefaultRefStyle; GC.KeepAlive(this); return ret; } }
        /// <summary>
        /// Reads a 64-bit value through the pointer held in __imp_xxGoAlignMsg_type and wraps it as
        /// a KType, so that field must point at readable memory before this getter is used.
        /// </summary>
        public static unsafe KType KTypeId { get { var ret = new KType(new IntPtr(*(long*)Module1.__imp_xxGoAlignMsg_type)); return ret; } }
        public static KRefStyle DefaultRefStyle { get { return KRefStyle.None; } }
        public GoAlignMsg(IntPtr handle) : base(handle)
        {
        }
        public unsafe KStatus Status
        {
            // The native int result is wrapped in KStatus; GC.KeepAlive keeps this wrapper
            // reachable until the native call returns, so the object owning Handle cannot be
            // collected mid-call.
            get { var ret = new KStatus(Module1.GoAlignMsg_Status(Handle)); GC.KeepAlive(this); return ret; }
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAlignMsg_Status(IntPtr self);
        internal static unsafe void** __imp_xxGoAlignMsg_type = (void**)-1;
    }
}
