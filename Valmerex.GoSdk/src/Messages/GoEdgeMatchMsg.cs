/*
 * Exposes a native edge match result to managed code, with each getter passing the wrapper's
 * Handle to a matching Cdecl export in GoSdk32 and returning the value unchanged. Nothing is
 * cached, so every property read is a fresh native call. GC.KeepAlive after each call keeps the
 * wrapper reachable until that call has returned. KTypeId reads the native type through the import
 * slot declared in the partial Module1 class below.
 */
using System;
using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.GoSdk;

namespace Valmerex.GoSdk.Messages
{
    /// <summary>
    /// Wraps a native edge match result holding a decision, the X/Y offset, the Z rotation and a
    /// match quality.
    /// </summary>
    public class GoEdgeMatchMsg : GoDataMsg
    {
        /// <summary>
        /// Forwards to the static DefaultRefStyle, so the instance and static views both give
        /// KRefStyle.None.
        /// </summary>
        protected override KRefStyle InternalDefaultRefStyle { get { var ret = DefaultRefStyle; GC.KeepAlive(this); return ret; } }
        /// <summary>
        /// Reads a 64-bit value through the import slot on each access and wraps it as a new KType.
        /// </summary>
        public static unsafe KType KTypeId { get { var ret = new KType(new IntPtr(*(long*)Module1.__imp_xxGoEdgeMatchMsg_type)); return ret; } }
        public static KRefStyle DefaultRefStyle { get { return KRefStyle.None; } }
        public GoEdgeMatchMsg(IntPtr handle) : base(handle)
        {
        }
        /// <summary>
        /// Raw native byte, not converted to GoDecision, unlike GoMeasurementData.Decision.
        /// </summary>
        public unsafe byte Decision
        {
            get { var ret = Module1.GoEdgeMatchMsg_Decision(Handle); GC.KeepAlive(this); return ret; }
        }
        /// <summary>
        /// XOffset and YOffset are the doubles the native export returns, with no scaling or unit
        /// conversion here.
        /// </summary>
        public unsafe double XOffset
        {
            get { var ret = Module1.GoEdgeMatchMsg_XOffset(Handle); GC.KeepAlive(this); return ret; }
        }
        public unsafe double YOffset
        {
            get { var ret = Module1.GoEdgeMatchMsg_YOffset(Handle); GC.KeepAlive(this); return ret; }
        }
        public unsafe double ZAngle
        {
            // ZAngle is passed through as-is; this getter applies no degree/radian conversion.
            get { var ret = Module1.GoEdgeMatchMsg_ZAngle(Handle); GC.KeepAlive(this); return ret; }
        }
        public unsafe double QualityValue
        {
            get { var ret = Module1.GoEdgeMatchMsg_QualityValue(Handle); GC.KeepAlive(this); return ret; }
        }
        /// <summary>
        /// Separate from Decision: this is the pass/fail for QualityValue alone, also as a raw
        /// byte.
        /// </summary>
        public unsafe byte QualityDecision
        {
            get { var ret = Module1.GoEdgeMatchMsg_QualityDecision(Handle); GC.KeepAlive(this); return ret; }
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
        /// The byte returns feed Decision and QualityDecision without conversion, and the double
        /// returns feed the offset, angle and quality getters.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoEdgeMatchMsg_Decision(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoEdgeMatchMsg_QualityDecision(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoEdgeMatchMsg_QualityValue(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoEdgeMatchMsg_XOffset(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoEdgeMatchMsg_YOffset(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoEdgeMatchMsg_ZAngle(IntPtr self);
        internal static unsafe void** __imp_xxGoEdgeMatchMsg_type = (void**)-1;
    }
}
