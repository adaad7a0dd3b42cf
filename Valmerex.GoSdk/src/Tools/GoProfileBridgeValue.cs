/*
 * Wraps a native bridge-value profile tool, held by handle, and exposes its settings and result
 * objects as properties over the GoSdk32 library. Every accessor follows the same path: it copies
 * Handle to a local and calls the matching Module1 import with it. It then converts the raw return
 * (a byte to bool through KInternalUtils.ToBool, an IntPtr to a proxy through
 * KInternalUtils.ToObject, a double as is) and calls GC.KeepAlive(this) before returning. Setters
 * convert the value to its native form and pass the int status the import returns to
 * KInternalUtils.Check. Nothing is cached on the managed side, so every read goes back to the
 * native object.
 */
using System;
using System.Runtime.InteropServices;
using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;
using Valmerex.GoSdk.Messages;
using System.CodeDom.Compiler;

// ReSharper disable InconsistentNaming
// ReSharper disable UnusedMember.Global
// ReSharper disable RedundantNameQualifier
// ReSharper disable PolymorphicFieldLikeEventInvocation
#pragma warning disable 169
#pragma warning disable 1591
#pragma warning disable 108
namespace Valmerex.GoSdk.Tools
{
    public partial class GoProfileBridgeValue : GoProfileTool
    {
        /// <summary>Used to test if a given KObject class is of this type.</summary>
        public new static KType KTypeId => new KType(Module1.xxGoProfileBridgeValue_type());
        /// <summary>The defaultStyle</summary>
        public new static KRefStyle DefaultRefStyle => KRefStyle.Default;

        /// <summary>Called when KCloneable.Clone produces a KRefStyle.Value instance.</summary>
        protected override KRefStyle InternalDefaultRefStyle => DefaultRefStyle;

        /// <summary>PRIVATE: Implements the internal proxy kobject constructor.</summary>
        public GoProfileBridgeValue(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Reads and writes a native on/off flag through two separate exports,
        /// GoProfileBridgeValue_RegionEnabled and GoProfileBridgeValue_EnableRegion, so the getter
        /// and setter depend on different import declarations.
        /// </summary>
        public bool RegionEnabled
        {
            // The native getter returns a single byte rather than an int, so the value goes
            // through KInternalUtils.ToBool instead of a plain cast.
            [return: MarshalAs(UnmanagedType.U1)] get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                // From here on only the copied handle is used, so nothing else in the method
                // refers to this managed object until the KeepAlive call below.
                unsafe
                {
                    bool __ret = KInternalUtils.ToBool(Module1.GoProfileBridgeValue_RegionEnabled(selfHandle));
                    
                    // Once Handle has been read, the GC could otherwise treat this proxy as
                    // unreachable and collect it while the native call is still using the raw
                    // handle; KeepAlive holds it reachable until this point.
                    GC.KeepAlive(this);
                    return __ret;
                }
            }

            // The bool is converted by hand: true is sent as int 1 and false as int 0, which
            // matches the int parameter of the EnableRegion export.
            [param: MarshalAs(UnmanagedType.U1)] set
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    // The export returns an int status rather than void, and that status is handed
                    // to KInternalUtils.Check instead of being discarded.
                    KInternalUtils.Check(Module1.GoProfileBridgeValue_EnableRegion(selfHandle, value ? 1 : 0));
                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>
        /// This property is read-only. The native export returns an IntPtr that
        /// KInternalUtils.ToObject wraps as a GoProfileRegion, and a new ToObject call is made on
        /// every read.
        /// </summary>
        public GoProfileRegion Region
        {
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    var __ret = KInternalUtils.ToObject<GoProfileRegion>(Module1.GoProfileBridgeValue_Region(selfHandle));
                    
                    GC.KeepAlive(this);
                    return __ret;
                }
            }
        }

        /// <summary>
        /// Uses the same byte-in, int-out conversion as RegionEnabled, against the NormalizeEnabled
        /// and EnableNormalize exports.
        /// </summary>
        public bool NormalizeEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)] get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    bool __ret = KInternalUtils.ToBool(Module1.GoProfileBridgeValue_NormalizeEnabled(selfHandle));
                    
                    GC.KeepAlive(this);
                    return __ret;
                }
            }

            // For example, assigning false sends 0 to GoProfileBridgeValue_EnableNormalize, and
            // the returned status goes to Check.
            [param: MarshalAs(UnmanagedType.U1)] set
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    KInternalUtils.Check(Module1.GoProfileBridgeValue_EnableNormalize(selfHandle, value ? 1 : 0));
                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>
        /// The double crosses the boundary unchanged. The getter returns the native value directly
        /// and has no Check call, because this export returns the value itself rather than a
        /// status.
        /// </summary>
        public double WindowSize
        {
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    double __ret = Module1.GoProfileBridgeValue_WindowSize(selfHandle);
                    
                    GC.KeepAlive(this);
                    return __ret;
                }
            }

            // No range check is made here; any validation is left to the native setter, whose
            // status code goes to KInternalUtils.Check.
            set
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    KInternalUtils.Check(Module1.GoProfileBridgeValue_SetWindowSize(selfHandle, value));
                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>
        /// Read and written exactly like WindowSize, but through the WindowSkip and SetWindowSkip
        /// exports. The managed code makes no link between the two values, so setting one never
        /// touches the other here.
        /// </summary>
        public double WindowSkip
        {
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    double __ret = Module1.GoProfileBridgeValue_WindowSkip(selfHandle);
                    
                    GC.KeepAlive(this);
                    return __ret;
                }
            }

            set
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    KInternalUtils.Check(Module1.GoProfileBridgeValue_SetWindowSkip(selfHandle, value));
                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>
        /// This is a plain double passthrough with no clamping or rounding on the managed side; for
        /// example, assigning 2.5 sends 2.5 to SetMaxInvalid.
        /// </summary>
        public double MaxInvalid
        {
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    double __ret = Module1.GoProfileBridgeValue_MaxInvalid(selfHandle);
                    
                    GC.KeepAlive(this);
                    return __ret;
                }
            }

            set
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    KInternalUtils.Check(Module1.GoProfileBridgeValue_SetMaxInvalid(selfHandle, value));
                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>
        /// The setter makes no comparison with MaxDifferentialLimitMin or MaxDifferentialLimitMax
        /// before calling the native export. A value outside them reaches native code unchanged.
        /// </summary>
        public double MaxDifferential
        {
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    double __ret = Module1.GoProfileBridgeValue_MaxDifferential(selfHandle);
                    
                    GC.KeepAlive(this);
                    return __ret;
                }
            }

            set
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    KInternalUtils.Check(Module1.GoProfileBridgeValue_SetMaxDifferential(selfHandle, value));
                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>
        /// This property is read-only, with no setter and no status check, and the value is fetched
        /// from the native object on each read rather than cached.
        /// </summary>
        public double MaxDifferentialLimitMax
        {
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    double __ret = Module1.GoProfileBridgeValue_MaxDifferentialLimitMax(selfHandle);
                    
                    GC.KeepAlive(this);
                    return __ret;
                }
            }
        }

        /// <summary>
        /// A read-only counterpart of MaxDifferentialLimitMax, fetched the same way from its own
        /// export.
        /// </summary>
        public double MaxDifferentialLimitMin
        {
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    double __ret = Module1.GoProfileBridgeValue_MaxDifferentialLimitMin(selfHandle);
                    
                    GC.KeepAlive(this);
                    return __ret;
                }
            }
        }

        /// <summary>
        /// Returns the native IntPtr wrapped as a GoProfileBridgeValueBridgeValue proxy. The three
        /// measurement properties that follow have this exact shape and differ only in export and
        /// proxy type.
        /// </summary>
        public GoProfileBridgeValueBridgeValue BridgeValueMeasurement
        {
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    var __ret = KInternalUtils.ToObject<GoProfileBridgeValueBridgeValue>(Module1.GoProfileBridgeValue_BridgeValueMeasurement(selfHandle));
                    
                    GC.KeepAlive(this);
                    return __ret;
                }
            }
        }

        /// <summary>
        /// Wraps the IntPtr from GoProfileBridgeValue_AngleMeasurement as a
        /// GoProfileBridgeValueAngle.
        /// </summary>
        public GoProfileBridgeValueAngle AngleMeasurement
        {
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    var __ret = KInternalUtils.ToObject<GoProfileBridgeValueAngle>(Module1.GoProfileBridgeValue_AngleMeasurement(selfHandle));
                    
                    GC.KeepAlive(this);
                    return __ret;
                }
            }
        }

        /// <summary>
        /// Wraps the IntPtr from GoProfileBridgeValue_WindowMeasurement as a
        /// GoProfileBridgeValueWindow.
        /// </summary>
        public GoProfileBridgeValueWindow WindowMeasurement
        {
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    var __ret = KInternalUtils.ToObject<GoProfileBridgeValueWindow>(Module1.GoProfileBridgeValue_WindowMeasurement(selfHandle));
                    
                    GC.KeepAlive(this);
                    return __ret;
                }
            }
        }

        /// <summary>
        /// Wraps the IntPtr from GoProfileBridgeValue_StdDevMeasurement as a
        /// GoProfileBridgeValueStdDev.
        /// </summary>
        public GoProfileBridgeValueStdDev StdDevMeasurement
        {
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    var __ret = KInternalUtils.ToObject<GoProfileBridgeValueStdDev>(Module1.GoProfileBridgeValue_StdDevMeasurement(selfHandle));
                    
                    GC.KeepAlive(this);
                    return __ret;
                }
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
        /// <summary>
        /// The imports are bound to the GoSdk32 library with the Cdecl convention, so the caller
        /// cleans the stack. ExactSpelling makes the runtime look up each export by its exact name,
        /// with no A or W suffix probing.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileBridgeValue_AngleMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileBridgeValue_BridgeValueMeasurement(IntPtr self);
        /// <summary>
        /// Enable and Set exports take the value directly and return an int status, which the
        /// properties above pass to KInternalUtils.Check.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileBridgeValue_EnableNormalize(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileBridgeValue_EnableRegion(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoProfileBridgeValue_MaxDifferential(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoProfileBridgeValue_MaxDifferentialLimitMax(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoProfileBridgeValue_MaxDifferentialLimitMin(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoProfileBridgeValue_MaxInvalid(IntPtr self);
        /// <summary>
        /// Boolean getters return one byte, which the properties convert with
        /// KInternalUtils.ToBool.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoProfileBridgeValue_NormalizeEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileBridgeValue_Region(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoProfileBridgeValue_RegionEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileBridgeValue_SetMaxDifferential(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileBridgeValue_SetMaxInvalid(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileBridgeValue_SetWindowSize(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileBridgeValue_SetWindowSkip(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileBridgeValue_StdDevMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileBridgeValue_WindowMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoProfileBridgeValue_WindowSize(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoProfileBridgeValue_WindowSkip(IntPtr self);
        /// <summary>
        /// EntryPoint binds the managed name xxGoProfileBridgeValue_type to the native export
        /// GoProfileBridgeValue_type. KTypeId calls it on every access to build a new KType.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoProfileBridgeValue_type")] internal static extern IntPtr xxGoProfileBridgeValue_type();
    }
}
