using System;
using System.Runtime.InteropServices;

using Valmerex.Zen;
using Valmerex.Zen.Utils.Internal;

#if KZEN
#endif

namespace Valmerex.GoSdk
{
    /** @brief Data structure containing containing tracheid */
    public partial class GoTracheid : KObject
    {
        /** @cond EXCLUDE */
        protected override KRefStyle InternalDefaultRefStyle
        {
            get { KRefStyle out__ = DefaultRefStyle; GC.KeepAlive(this); return out__; }
        }
        public new static unsafe KType KTypeId
        {
            get { IntPtr out__ = new IntPtr(*(long*)__imp_xxGoTracheid_type); return new KType(out__); }
        }
        public new static KRefStyle DefaultRefStyle
        {
            get { return KRefStyle.New; }
        }

        public GoTracheid(IntPtr handle) : base(handle) { }        /** @endcond */

        /** @brief Check if any tracheids are are contained in the container. */
        /** @return true if there are any tracheids and false if not */
        public bool Used
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { bool out__ = KInternalUtils.ToBool(GoTracheid_Used(Handle)); GC.KeepAlive(this); return out__; }
        }
        /** @brief Tracheid exposure */
        public double Exposure
        {
            get { double out__ = GoTracheid_Exposure(Handle); GC.KeepAlive(this); return out__; }
            set { KInternalUtils.Check(GoTracheid_SetExposure(Handle, value)); GC.KeepAlive(this); }
        }
        /** @brief Enable tracheid exposure */
        public bool ExposureEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { bool out__ = KInternalUtils.ToBool(GoTracheid_ExposureEnabled(Handle)); GC.KeepAlive(this); return out__; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { KInternalUtils.Check(GoTracheid_EnableExposure(Handle, (int)(value ? 1: 0))); GC.KeepAlive(this); }
        }
        /** @brief Set tracheid threshold for a camera*/
        /** @param cameraIndex index of the camera */
        /** @param threshold value of the threshold */
        public void SetCameraThreshold(ulong cameraIndex, int threshold)
        {
            KInternalUtils.Check(GoTracheid_SetCameraThresholdAt(Handle, cameraIndex, threshold)); GC.KeepAlive(this);
        }

    }
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen;
    using Valmerex.Zen.Utils.Internal;

    unsafe partial class GoTracheid
    {
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoTracheid_EnableExposure(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoTracheid_Exposure(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoTracheid_ExposureEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoTracheid_SetCameraThresholdAt(IntPtr self, ulong arg1, int arg2);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoTracheid_SetExposure(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoTracheid_Used(IntPtr self);
        internal static unsafe void** __imp_xxGoTracheid_type = (void**)Module1.Export("xxGoTracheid_type");
    }
}
