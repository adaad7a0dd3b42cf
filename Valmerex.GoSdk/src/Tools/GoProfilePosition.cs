/*
 * Wraps a native profile position tool for .NET by forwarding the inherited Handle to GoSdk32
 * exports declared in the Module1 partial below. The feature, the X and Z measurements and the
 * point output come back as native pointers, which KInternalUtils.ToObject turns into typed
 * wrappers. The region flag is read as a byte through KInternalUtils.ToBool, and it is written as
 * 1 or 0 with the int result passed to KInternalUtils.Check. Each accessor calls
 * GC.KeepAlive(this) after its native call, so the wrapper stays reachable while its raw handle is
 * in use.
 */
using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.Tools
{
    /// <summary>
    /// Represents the GoProfilePosition tool.
    /// </summary>
    public class GoProfilePosition : GoProfileTool
    {
        /// <summary>K-Api default ref style</summary>
        protected override KRefStyle InternalDefaultRefStyle => DefaultRefStyle;

        /// <summary>K-Api type identifier</summary>
        public static KType KTypeId => new KType(Module1.GoProfilePosition_Type());

        /// <summary>Default ref style</summary>
        public static KRefStyle DefaultRefStyle => KRefStyle.None;

        /// <summary>
        /// Creates the wrapper for a native handle.
        /// </summary>
        /// <param name="handle">Native handle</param>
        public GoProfilePosition(System.IntPtr handle) : base(handle)
        {
        }

        #region Getter/Setter

        /// <summary>
        /// Profile feature
        /// </summary>
        public GoProfileFeature Feature
        {
            get
            {
                // Only a getter is declared, and the GoProfileFeature wrapper is built from the
                // native pointer on every read.
                GoProfileFeature val = KInternalUtils.ToObject<GoProfileFeature>(Module1.GoProfilePosition_Feature(Handle));
                System.GC.KeepAlive(this);
                return val;
            }
        }




        /// <summary>
        /// Indicates if the region is enabled or disabled for GoProfilePosition
        /// </summary>
        public bool RegionEnabled
        {
            get
            {
                // The region flag comes back as a byte, and ToBool converts it to a bool.
                bool val = KInternalUtils.ToBool(Module1.GoProfilePosition_RegionEnabled(Handle));
                System.GC.KeepAlive(this);
                return val;
            }
            set
            {
                // True is sent as 1 and false as 0, and the int the export returns goes to
                // KInternalUtils.Check.
                KInternalUtils.Check(Module1.GoProfilePosition_EnableRegion(Handle, value ? 1 : 0));
                System.GC.KeepAlive(this);
            }
        }




        /// <summary>
        /// X measurement
        /// </summary>
        public GoProfilePositionX XMeasurement
        {
            get
            {
                // The X and Z measurements and the point output below all follow the same fetch,
                // wrap and keep-alive steps.
                GoProfilePositionX val = KInternalUtils.ToObject<GoProfilePositionX>(Module1.GoProfilePosition_XMeasurement(Handle));
                System.GC.KeepAlive(this);
                return val;
            }
        }




        /// <summary>
        /// Z measurement
        /// </summary>
        public GoProfilePositionZ ZMeasurement
        {
            get
            {
                GoProfilePositionZ val = KInternalUtils.ToObject<GoProfilePositionZ>(Module1.GoProfilePosition_ZMeasurement(Handle));
                System.GC.KeepAlive(this);
                return val;
            }
        }




        /// <summary>
        /// Feature point output
        /// </summary>
        public GoProfilePositionPoint Point
        {
            get
            {
                GoProfilePositionPoint val = KInternalUtils.ToObject<GoProfilePositionPoint>(Module1.GoProfilePosition_Point(Handle));
                System.GC.KeepAlive(this);
                return val;
            }
        }



        #endregion Getter/Setter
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
        /// Every import binds to GoSdk32 with Cdecl and exact export names.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfilePosition_EnableRegion(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfilePosition_Feature(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfilePosition_Point(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoProfilePosition_RegionEnabled(IntPtr self);
        /// <summary>
        /// EntryPoint is needed because the export ends in _type, while the C# method ends in
        /// _Type.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoProfilePosition_type")] internal static extern IntPtr GoProfilePosition_Type();
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfilePosition_XMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfilePosition_ZMeasurement(IntPtr self);
    }
}
