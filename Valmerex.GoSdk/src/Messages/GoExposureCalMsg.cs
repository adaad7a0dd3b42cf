/*
 * Wraps a native exposure calibration message handle and exposes a status code and an exposure
 * value. Each getter passes Handle to its own GoSdk32 export and converts the result.
 */
using System;
using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.GoSdk;

namespace Valmerex.GoSdk.Messages
{
    public class GoExposureCalMsg : GoDataMsg
    {
        protected override KRefStyle InternalDefaultRefStyle { get { var ret = DefaultRefStyle; GC.KeepAlive(this); return ret; } }
        /// <summary>
        /// Dereferences __imp_xxGoExposureCalMsg_type as a 64-bit value, so this getter needs that
        /// field set to a readable address before first use.
        /// </summary>
        public static unsafe KType KTypeId { get { var ret = new KType(new IntPtr(*(long*)Module1.__imp_xxGoExposureCalMsg_type)); return ret; } }
        public static KRefStyle DefaultRefStyle { get { return KRefStyle.None; } }
        public GoExposureCalMsg(IntPtr handle) : base(handle)
        {
        }
        public unsafe KStatus Status
        {
            get { var ret = new KStatus(Module1.GoExposureCalMsg_Status(Handle)); GC.KeepAlive(this); return ret; }
        }
        public unsafe double Exposure
        {
            // Returns the double from the native call with no caching, so each read calls into
            // GoSdk32 again.
            get { var ret = Module1.GoExposureCalMsg_Exposure(Handle); GC.KeepAlive(this); return ret; }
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
        /// <summary>
        /// ExactSpelling binds to exactly this export name in GoSdk32, and Cdecl must match how the
        /// native function was built.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoExposureCalMsg_Exposure(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoExposureCalMsg_Status(IntPtr self);
        internal static unsafe void** __imp_xxGoExposureCalMsg_type = (void**)-1;
    }
}
