/*
 * Wraps a native circle profile tool, held by handle, and exposes its region settings and result
 * objects as properties over the GoSdk32 library. Each accessor copies Handle to a local and calls
 * the matching Module1 import. It wraps any returned IntPtr with KInternalUtils.ToObject into that
 * property's proxy type, then calls GC.KeepAlive(this) before returning. RegionEnabled is the only
 * writable member: its setter sends 1 or 0 and passes the int status to KInternalUtils.Check.
 * Nothing is cached, so every read asks the native object again.
 */
using System;
using System.Runtime.InteropServices;
using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;
using Valmerex.GoSdk.Messages;

// ReSharper disable InconsistentNaming
// ReSharper disable UnusedMember.Global
// ReSharper disable RedundantNameQualifier
// ReSharper disable PolymorphicFieldLikeEventInvocation
#pragma warning disable 169
#pragma warning disable 1591
#pragma warning disable 108
namespace Valmerex.GoSdk.Tools
{
    /// <summary>Extracts profile features (Circle Tool) from a profile.</summary>
    public partial class GoProfileCircle : GoProfileTool
    {
        /// <summary>Used to test if a given KObject class is of this type.</summary>
        public new static KType KTypeId => new KType(Module1.xxGoProfileCircle_type());
        /// <summary>The defaultStyle</summary>
        public new static KRefStyle DefaultRefStyle => KRefStyle.Default;

        /// <summary>Called when KCloneable.Clone produces a KRefStyle.Value instance.</summary>
        protected override KRefStyle InternalDefaultRefStyle => DefaultRefStyle;

        /// <summary>PRIVATE: Implements the internal proxy kobject constructor.</summary>
        public GoProfileCircle(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// This property is read-only. The IntPtr from GoProfileCircle_Region is wrapped as a
        /// GoProfileRegion on each read, with no status check because the export returns the object
        /// pointer itself.
        /// </summary>
        public GoProfileRegion Region
        {
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    var __ret = KInternalUtils.ToObject<GoProfileRegion>(Module1.GoProfileCircle_Region(selfHandle));
                    
                    GC.KeepAlive(this);
                    return __ret;
                }
            }
        }

        /// <summary>
        /// A flag read through GoProfileCircle_RegionEnabled and written through
        /// GoProfileCircle_EnableRegion, which are two distinct exports.
        /// </summary>
        public bool RegionEnabled
        {
            // The native getter returns a byte, which KInternalUtils.ToBool turns into the bool
            // result.
            [return: MarshalAs(UnmanagedType.U1)] get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    bool __ret = KInternalUtils.ToBool(Module1.GoProfileCircle_RegionEnabled(selfHandle));
                    
                    // This keeps the proxy reachable until the native call has returned, so the GC
                    // cannot collect it while the raw handle copied above is still in use.
                    GC.KeepAlive(this);
                    return __ret;
                }
            }

            // For example, assigning true sends int 1 to EnableRegion, and assigning false sends
            // 0.
            [param: MarshalAs(UnmanagedType.U1)] set
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    // The export's int status goes to KInternalUtils.Check instead of being
                    // dropped.
                    KInternalUtils.Check(Module1.GoProfileCircle_EnableRegion(selfHandle, value ? 1 : 0));
                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>X-location</summary>
        public GoProfileCircleX XMeasurement
        {
            // Each read makes a fresh ToObject call on the pointer from
            // GoProfileCircle_XMeasurement; whether repeated reads give the same managed instance
            // depends on ToObject.
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    var __ret = KInternalUtils.ToObject<GoProfileCircleX>(Module1.GoProfileCircle_XMeasurement(selfHandle));
                    
                    GC.KeepAlive(this);
                    return __ret;
                }
            }
        }

        /// <summary>Z-location</summary>
        public GoProfileCircleZ ZMeasurement
        {
            // Fetched independently of XMeasurement, so reading both costs two native calls.
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    var __ret = KInternalUtils.ToObject<GoProfileCircleZ>(Module1.GoProfileCircle_ZMeasurement(selfHandle));
                    
                    GC.KeepAlive(this);
                    return __ret;
                }
            }
        }

        /// <summary>Radius of the best fit circle.</summary>
        public GoProfileCircleRadius RadiusMeasurement
        {
            // Wraps the pointer from GoProfileCircle_RadiusMeasurement as a GoProfileCircleRadius.
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    var __ret = KInternalUtils.ToObject<GoProfileCircleRadius>(Module1.GoProfileCircle_RadiusMeasurement(selfHandle));
                    
                    GC.KeepAlive(this);
                    return __ret;
                }
            }
        }

        /// <summary>Standard deviation of profile points from best fit circle.</summary>
        public GoProfileCircleStdDev StdDevMeasurement
        {
            // Wraps the pointer from GoProfileCircle_StdDevMeasurement as a GoProfileCircleStdDev.
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    var __ret = KInternalUtils.ToObject<GoProfileCircleStdDev>(Module1.GoProfileCircle_StdDevMeasurement(selfHandle));
                    
                    GC.KeepAlive(this);
                    return __ret;
                }
            }
        }

        /// <summary>Minimum distance between profile points and the best fit circle.</summary>
        public GoProfileCircleMinError MinErrorMeasurement
        {
            // The error value and its X and Z positions come from three separate exports, so
            // reading all three makes three native calls.
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    var __ret = KInternalUtils.ToObject<GoProfileCircleMinError>(Module1.GoProfileCircle_MinErrorMeasurement(selfHandle));
                    
                    GC.KeepAlive(this);
                    return __ret;
                }
            }
        }

        /// <summary>X-position of point with minimal error.</summary>
        public GoProfileCircleMinErrorX MinErrorXMeasurement
        {
            // Wraps the pointer from GoProfileCircle_MinErrorXMeasurement as a
            // GoProfileCircleMinErrorX.
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    var __ret = KInternalUtils.ToObject<GoProfileCircleMinErrorX>(Module1.GoProfileCircle_MinErrorXMeasurement(selfHandle));
                    
                    GC.KeepAlive(this);
                    return __ret;
                }
            }
        }

        /// <summary>Z-position of point with minimal error.</summary>
        public GoProfileCircleMinErrorZ MinErrorZMeasurement
        {
            // Wraps the pointer from GoProfileCircle_MinErrorZMeasurement as a
            // GoProfileCircleMinErrorZ.
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    var __ret = KInternalUtils.ToObject<GoProfileCircleMinErrorZ>(Module1.GoProfileCircle_MinErrorZMeasurement(selfHandle));
                    
                    GC.KeepAlive(this);
                    return __ret;
                }
            }
        }

        /// <summary>Maximum distance between profile points and the best fit circle.</summary>
        public GoProfileCircleMaxError MaxErrorMeasurement
        {
            // Follows the same three-export split as the minimum-error group: the value, its X and
            // its Z are each fetched separately.
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    var __ret = KInternalUtils.ToObject<GoProfileCircleMaxError>(Module1.GoProfileCircle_MaxErrorMeasurement(selfHandle));
                    
                    GC.KeepAlive(this);
                    return __ret;
                }
            }
        }

        /// <summary>X-position of point with maximal error.</summary>
        public GoProfileCircleMaxErrorX MaxErrorXMeasurement
        {
            // Wraps the pointer from GoProfileCircle_MaxErrorXMeasurement as a
            // GoProfileCircleMaxErrorX.
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    var __ret = KInternalUtils.ToObject<GoProfileCircleMaxErrorX>(Module1.GoProfileCircle_MaxErrorXMeasurement(selfHandle));
                    
                    GC.KeepAlive(this);
                    return __ret;
                }
            }
        }

        /// <summary>Z-position of point with maximal error.</summary>
        public GoProfileCircleMaxErrorZ MaxErrorZMeasurement
        {
            // Wraps the pointer from GoProfileCircle_MaxErrorZMeasurement as a
            // GoProfileCircleMaxErrorZ.
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    var __ret = KInternalUtils.ToObject<GoProfileCircleMaxErrorZ>(Module1.GoProfileCircle_MaxErrorZMeasurement(selfHandle));
                    
                    GC.KeepAlive(this);
                    return __ret;
                }
            }
        }

        /// <summary>
        /// This property is read-only. The pointer from GoProfileCircle_CenterPoint is wrapped as a
        /// GoProfileCircleCenterPoint with the same ToObject path as the measurement properties.
        /// </summary>
        public GoProfileCircleCenterPoint CenterPoint
        {
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    var __ret = KInternalUtils.ToObject<GoProfileCircleCenterPoint>(Module1.GoProfileCircle_CenterPoint(selfHandle));
                    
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
        /// These are Cdecl imports from GoSdk32 with exact-name lookup. Every export here takes
        /// only the native handle, except EnableRegion, which also takes the int flag.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileCircle_CenterPoint(IntPtr self);
        /// <summary>
        /// This is the only export in this group that returns an int status, and RegionEnabled's
        /// setter passes it to KInternalUtils.Check.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileCircle_EnableRegion(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileCircle_MaxErrorMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileCircle_MaxErrorXMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileCircle_MaxErrorZMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileCircle_MinErrorMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileCircle_MinErrorXMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileCircle_MinErrorZMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileCircle_RadiusMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileCircle_Region(IntPtr self);
        /// <summary>
        /// Returns a single byte, which RegionEnabled's getter converts with KInternalUtils.ToBool.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoProfileCircle_RegionEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileCircle_StdDevMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileCircle_XMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileCircle_ZMeasurement(IntPtr self);
        /// <summary>
        /// EntryPoint maps the managed name xxGoProfileCircle_type onto the native
        /// GoProfileCircle_type export, which KTypeId calls to build its KType.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoProfileCircle_type")] internal static extern IntPtr xxGoProfileCircle_type();
    }
}
