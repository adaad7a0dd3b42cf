/*
 * Exposes a native profile line tool to .NET as a thin wrapper. Each property passes the inherited
 * Handle to a matching GoSdk32 export declared in the Module1 partial at the bottom of the file,
 * then converts what comes back. The region, fitting regions, measurements and the point and line
 * outputs return as native pointers, which KInternalUtils.ToObject turns into typed wrappers. The
 * two enable flags are read as bytes and written as 0 or 1 ints. The class holds no fields of its
 * own, so every read asks the native tool again.
 */
using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.Tools
{
    /// <summary>
    /// Represents the GoProfileLine tool.
    /// </summary>
    public class GoProfileLine : GoProfileTool
    {
        /// <summary>K-Api default ref style</summary>
        protected override KRefStyle InternalDefaultRefStyle => DefaultRefStyle;

        /// <summary>K-Api type identifier</summary>
        public static KType KTypeId => new KType(Module1.GoProfileLine_Type());

        /// <summary>Default ref style</summary>
        public static KRefStyle DefaultRefStyle => KRefStyle.None;

        /// <summary>
        /// Creates the wrapper for a native handle.
        /// </summary>
        /// <param name="handle">Native handle</param>
        public GoProfileLine(System.IntPtr handle) : base(handle)
        {
        }

        #region Getter/Setter

        /// <summary>
        /// Region
        /// </summary>
        public GoProfileRegion Region
        {
            // Only a getter is declared. Whether the region is enabled is a separate property,
            // RegionEnabled.
            get
            {
                // The export returns a pointer to the tool's region object, and
                // ToObject<GoProfileRegion> wraps that pointer in the managed type named by its
                // type argument.
                GoProfileRegion val = KInternalUtils.ToObject<GoProfileRegion>(Module1.GoProfileLine_Region(Handle));
                // Keeps this wrapper reachable until the native call has returned. Without it, the
                // runtime may treat the object as dead once Handle has been read, and anything
                // tied to the wrapper's collection could run while native code still uses the raw
                // handle.
                System.GC.KeepAlive(this);
                return val;
            }
        }




        /// <summary>
        /// Indicates if the GoProfileRegion enabled or disabled for GoProfileLine
        /// </summary>
        public bool RegionEnabled
        {
            // Reading and writing use two different exports: GoProfileLine_RegionEnabled for the
            // getter and GoProfileLine_EnableRegion for the setter.
            get
            {
                // The native flag arrives as a byte (see the RegionEnabled import below), and
                // KInternalUtils.ToBool turns it into a bool.
                bool val = KInternalUtils.ToBool(Module1.GoProfileLine_RegionEnabled(Handle));
                System.GC.KeepAlive(this);
                return val;
            }
            set
            {
                // The bool is narrowed to an int for the native side, with true becoming 1 and
                // false becoming 0. The int the export returns is handed to KInternalUtils.Check
                // rather than discarded.
                KInternalUtils.Check(Module1.GoProfileLine_EnableRegion(Handle, value ? 1 : 0));
                // Placed after the native call for the same reason as in the getters: the wrapper
                // must stay reachable while its raw Handle is in use.
                System.GC.KeepAlive(this);
            }
        }




        /// <summary>
        /// Fitting Regions
        /// </summary>
        public GoProfileLineFittingRegion FittingRegions
        {
            get
            {
                // The fitting regions come back as a single GoProfileLineFittingRegion wrapper,
                // not as a collection. Whether they are enabled is read and set through
                // FittingRegionsEnabled.
                GoProfileLineFittingRegion val = KInternalUtils.ToObject<GoProfileLineFittingRegion>(Module1.GoProfileLine_FittingRegions(Handle));
                System.GC.KeepAlive(this);
                return val;
            }
        }




        /// <summary>
        /// Indicates if the GoProfileLineFittingRegion enabled or disabled for GoProfileLine
        /// </summary>
        public bool FittingRegionsEnabled
        {
            // Uses the same byte-to-bool and 1/0 conversions as RegionEnabled, but against the
            // fitting-region exports.
            get
            {
                bool val = KInternalUtils.ToBool(Module1.GoProfileLine_FittingRegionsEnabled(Handle));
                System.GC.KeepAlive(this);
                return val;
            }
            set
            {
                KInternalUtils.Check(Module1.GoProfileLine_EnableFittingRegions(Handle, value ? 1 : 0));
                System.GC.KeepAlive(this);
            }
        }




        /// <summary>
        /// Standard deviation measurement
        /// </summary>
        public GoProfileLineStdDev StdDevMeasurement
        {
            get
            {
                // Every measurement property follows one pattern: fetch the native child pointer,
                // wrap it with ToObject in the property's type, then keep this wrapper alive. Only
                // the export and the generic type argument change from one property to the next.
                GoProfileLineStdDev val = KInternalUtils.ToObject<GoProfileLineStdDev>(Module1.GoProfileLine_StdDevMeasurement(Handle));
                System.GC.KeepAlive(this);
                return val;
            }
        }




        /// <summary>
        /// Max. error measurement
        /// </summary>
        public GoProfileLineMaxError MaxErrorMeasurement
        {
            get
            {
                GoProfileLineMaxError val = KInternalUtils.ToObject<GoProfileLineMaxError>(Module1.GoProfileLine_MaxErrorMeasurement(Handle));
                System.GC.KeepAlive(this);
                return val;
            }
        }




        /// <summary>
        /// Min. error measurement
        /// </summary>
        public GoProfileLineMinError MinErrorMeasurement
        {
            get
            {
                GoProfileLineMinError val = KInternalUtils.ToObject<GoProfileLineMinError>(Module1.GoProfileLine_MinErrorMeasurement(Handle));
                System.GC.KeepAlive(this);
                return val;
            }
        }




        /// <summary>
        /// Offset measurement
        /// </summary>
        public GoProfileLineOffset OffsetMeasurement
        {
            get
            {
                GoProfileLineOffset val = KInternalUtils.ToObject<GoProfileLineOffset>(Module1.GoProfileLine_OffsetMeasurement(Handle));
                System.GC.KeepAlive(this);
                return val;
            }
        }




        /// <summary>
        /// Angle measurement
        /// </summary>
        public GoProfileLineAngle AngleMeasurement
        {
            get
            {
                GoProfileLineAngle val = KInternalUtils.ToObject<GoProfileLineAngle>(Module1.GoProfileLine_AngleMeasurement(Handle));
                System.GC.KeepAlive(this);
                return val;
            }
        }




        /// <summary>
        /// Min. error X measurement
        /// </summary>
        public GoProfileLineMinErrorX MinErrorXMeasurement
        {
            get
            {
                // The X and Z variants of the minimum and maximum error measurements each have
                // their own export and wrapper type, so each is fetched and wrapped independently.
                GoProfileLineMinErrorX val = KInternalUtils.ToObject<GoProfileLineMinErrorX>(Module1.GoProfileLine_MinErrorXMeasurement(Handle));
                System.GC.KeepAlive(this);
                return val;
            }
        }




        /// <summary>
        /// Min. error Z measurement
        /// </summary>
        public GoProfileLineMinErrorZ MinErrorZMeasurement
        {
            get
            {
                GoProfileLineMinErrorZ val = KInternalUtils.ToObject<GoProfileLineMinErrorZ>(Module1.GoProfileLine_MinErrorZMeasurement(Handle));
                System.GC.KeepAlive(this);
                return val;
            }
        }




        /// <summary>
        /// Max. error X measurement
        /// </summary>
        public GoProfileLineMaxErrorX MaxErrorXMeasurement
        {
            get
            {
                GoProfileLineMaxErrorX val = KInternalUtils.ToObject<GoProfileLineMaxErrorX>(Module1.GoProfileLine_MaxErrorXMeasurement(Handle));
                System.GC.KeepAlive(this);
                return val;
            }
        }




        /// <summary>
        /// Max. error Z measurement
        /// </summary>
        public GoProfileLineMaxErrorZ MaxErrorZMeasurement
        {
            get
            {
                GoProfileLineMaxErrorZ val = KInternalUtils.ToObject<GoProfileLineMaxErrorZ>(Module1.GoProfileLine_MaxErrorZMeasurement(Handle));
                System.GC.KeepAlive(this);
                return val;
            }
        }




        /// <summary>
        /// Percentile measurement
        /// </summary>
        public GoProfileLinePercentile PercentileMeasurement
        {
            get
            {
                // The generic type argument passed to ToObject is what decides the managed class
                // of the returned wrapper, so it has to be changed together with the export it
                // pairs with.
                GoProfileLinePercentile val = KInternalUtils.ToObject<GoProfileLinePercentile>(Module1.GoProfileLine_PercentileMeasurement(Handle));
                System.GC.KeepAlive(this);
                return val;
            }
        }




        /// <summary>
        /// Fitted line output
        /// </summary>
        public GoProfileLineLine Line
        {
            get
            {
                // The Line and the two point properties below are outputs rather than
                // measurements, but they are fetched and wrapped in exactly the same way.
                GoProfileLineLine val = KInternalUtils.ToObject<GoProfileLineLine>(Module1.GoProfileLine_Line(Handle));
                System.GC.KeepAlive(this);
                return val;
            }
        }




        /// <summary>
        /// Min. error point output
        /// </summary>
        public GoProfileLineMinErrorPoint MinErrorPoint
        {
            get
            {
                GoProfileLineMinErrorPoint val = KInternalUtils.ToObject<GoProfileLineMinErrorPoint>(Module1.GoProfileLine_MinErrorPoint(Handle));
                System.GC.KeepAlive(this);
                return val;
            }
        }




        /// <summary>
        /// Max. error point output
        /// </summary>
        public GoProfileLineMaxErrorPoint MaxErrorPoint
        {
            get
            {
                GoProfileLineMaxErrorPoint val = KInternalUtils.ToObject<GoProfileLineMaxErrorPoint>(Module1.GoProfileLine_MaxErrorPoint(Handle));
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
        /// Every import binds to the GoSdk32 native library with the Cdecl calling convention.
        /// ExactSpelling=true makes the runtime look up the method's name exactly as written, with
        /// no A/W suffix probing.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileLine_AngleMeasurement(IntPtr self);
        /// <summary>
        /// The Enable* imports take 1 or 0 as their value argument and return an int, which the
        /// property setters pass to KInternalUtils.Check.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileLine_EnableFittingRegions(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileLine_EnableRegion(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileLine_FittingRegions(IntPtr self);
        /// <summary>
        /// Flag queries return a single byte rather than a marshalled bool, and the wrapper
        /// converts it with KInternalUtils.ToBool.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoProfileLine_FittingRegionsEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileLine_Line(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileLine_MaxErrorMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileLine_MaxErrorPoint(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileLine_MaxErrorXMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileLine_MaxErrorZMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileLine_MinErrorMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileLine_MinErrorPoint(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileLine_MinErrorXMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileLine_MinErrorZMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileLine_OffsetMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileLine_PercentileMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileLine_Region(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoProfileLine_RegionEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileLine_StdDevMeasurement(IntPtr self);
        /// <summary>
        /// The C# name ends in _Type but the export is spelled GoProfileLine_type, so EntryPoint
        /// supplies the real name. KTypeId calls this to build a new KType on each access.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoProfileLine_type")] internal static extern IntPtr GoProfileLine_Type();
    }
}
