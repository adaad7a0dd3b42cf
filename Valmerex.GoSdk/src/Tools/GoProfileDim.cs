/*
 * Wraps a native dimension profile tool, held by handle, and exposes its two input features and
 * its result objects as read-only properties over the GoSdk32 library. Each getter copies Handle
 * to a local, calls the matching Module1 import and wraps the returned IntPtr with
 * KInternalUtils.ToObject into that property's proxy type. It then calls GC.KeepAlive(this) before
 * returning. No member writes to the native object, and nothing is cached, so every read goes back
 * to native code.
 */
using System;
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
    /// <summary>Extracts profile features (Dimension Tool) from a profile.</summary>
    public partial class GoProfileDim : GoProfileTool
    {
        /// <summary>Used to test if a given KObject class is of this type.</summary>
        public new static KType KTypeId => new KType(Module1.xxGoProfileDim_type());
        /// <summary>The defaultStyle</summary>
        public new static KRefStyle DefaultRefStyle => KRefStyle.Default;

        /// <summary>Called when KCloneable.Clone produces a KRefStyle.Value instance.</summary>
        protected override KRefStyle InternalDefaultRefStyle => DefaultRefStyle;

        /// <summary>PRIVATE: Implements the internal proxy kobject constructor.</summary>
        public GoProfileDim(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Both RefFeature and Feature are typed GoProfileFeature but come from different exports,
        /// GoProfileDim_RefFeature and GoProfileDim_Feature, so swapping the imports would silently
        /// swap the two inputs.
        /// </summary>
        public GoProfileFeature RefFeature
        {
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    // Each read wraps the pointer again through ToObject; the property holds no
                    // reference of its own.
                    var __ret = KInternalUtils.ToObject<GoProfileFeature>(Module1.GoProfileDim_RefFeature(selfHandle));
                    
                    // This keeps the proxy reachable until the native call has returned, so it
                    // cannot be collected while the copied handle is in use.
                    GC.KeepAlive(this);
                    return __ret;
                }
            }
        }

        public GoProfileFeature Feature
        {
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    var __ret = KInternalUtils.ToObject<GoProfileFeature>(Module1.GoProfileDim_Feature(selfHandle));
                    
                    GC.KeepAlive(this);
                    return __ret;
                }
            }
        }

        /// <summary>
        /// Wraps the pointer from GoProfileDim_WidthMeasurement as a GoProfileDimWidth.
        /// </summary>
        public GoProfileDimWidth WidthMeasurement
        {
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    var __ret = KInternalUtils.ToObject<GoProfileDimWidth>(Module1.GoProfileDim_WidthMeasurement(selfHandle));
                    
                    GC.KeepAlive(this);
                    return __ret;
                }
            }
        }

        /// <summary>
        /// Wraps the pointer from GoProfileDim_HeightMeasurement as a GoProfileDimHeight.
        /// </summary>
        public GoProfileDimHeight HeightMeasurement
        {
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    var __ret = KInternalUtils.ToObject<GoProfileDimHeight>(Module1.GoProfileDim_HeightMeasurement(selfHandle));
                    
                    GC.KeepAlive(this);
                    return __ret;
                }
            }
        }

        /// <summary>
        /// Wraps the pointer from GoProfileDim_DistanceMeasurement as a GoProfileDimDistance.
        /// </summary>
        public GoProfileDimDistance DistanceMeasurement
        {
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    var __ret = KInternalUtils.ToObject<GoProfileDimDistance>(Module1.GoProfileDim_DistanceMeasurement(selfHandle));
                    
                    GC.KeepAlive(this);
                    return __ret;
                }
            }
        }

        /// <summary>
        /// The center X and Z results come from separate exports, so reading both makes two native
        /// calls.
        /// </summary>
        public GoProfileDimCenterX CenterXMeasurement
        {
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    var __ret = KInternalUtils.ToObject<GoProfileDimCenterX>(Module1.GoProfileDim_CenterXMeasurement(selfHandle));
                    
                    GC.KeepAlive(this);
                    return __ret;
                }
            }
        }

        public GoProfileDimCenterZ CenterZMeasurement
        {
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    var __ret = KInternalUtils.ToObject<GoProfileDimCenterZ>(Module1.GoProfileDim_CenterZMeasurement(selfHandle));
                    
                    GC.KeepAlive(this);
                    return __ret;
                }
            }
        }

        /// <summary>
        /// The proxy type here is GoProfileDimensionCenterPoint, not a GoProfileDim-prefixed name.
        /// Both the import and the ToObject type argument must be kept in step when either changes.
        /// </summary>
        public GoProfileDimensionCenterPoint CenterPoint
        {
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    var __ret = KInternalUtils.ToObject<GoProfileDimensionCenterPoint>(Module1.GoProfileDim_CenterPoint(selfHandle));
                    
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
        /// These are Cdecl imports from GoSdk32 with exact-name lookup. Each takes only the native
        /// handle and returns an object pointer, so no status codes pass through
        /// KInternalUtils.Check in this file.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileDim_CenterPoint(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileDim_CenterXMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileDim_CenterZMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileDim_DistanceMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileDim_Feature(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileDim_HeightMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileDim_RefFeature(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileDim_WidthMeasurement(IntPtr self);
        /// <summary>
        /// EntryPoint maps the managed name xxGoProfileDim_type onto the native GoProfileDim_type
        /// export, which KTypeId calls to build its KType.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoProfileDim_type")] internal static extern IntPtr xxGoProfileDim_type();
    }
}
