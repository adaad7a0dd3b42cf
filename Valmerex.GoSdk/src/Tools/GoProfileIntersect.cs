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
    /// <summary>Extracts profile features (Intersect Tool) from a profile.</summary>
    public partial class GoProfileIntersect : GoProfileTool
    {
        /// <summary>Used to test if a given KObject class is of this type.</summary>
        public new static KType KTypeId => new KType(Module1.xxGoProfileIntersect_type());
        /// <summary>The defaultStyle</summary>
        public new static KRefStyle DefaultRefStyle => KRefStyle.Default;

        /// <summary>Called when KCloneable.Clone produces a KRefStyle.Value instance.</summary>
        protected override KRefStyle InternalDefaultRefStyle => DefaultRefStyle;

        /// <summary>PRIVATE: Implements the internal proxy kobject constructor.</summary>
        public GoProfileIntersect(IntPtr handle) : base(handle)
        {
        }

        /// <summary>The reference profile line type</summary>
        public GoProfileBaseline RefLineType
        {
            // The baseline type is stored natively as an integer and is wrapped in a
            // GoProfileBaseline struct through its Value field.
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    var ___ret = default(GoProfileBaseline);
                    // The raw integer is copied into the struct without range checking.
                    int __ret = Module1.GoProfileIntersect_RefLineType(selfHandle);
                    
                    ___ret.Value = __ret;
                    GoProfileBaseline ret = ___ret;
                    
                    GC.KeepAlive(this);
                    return ret;
                }
            }

            set
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                GoProfileBaseline __value = value;
                unsafe
                {
                    // Only the integer Value is passed to native code, and an invalid baseline
                    // type throws through Check.
                    int _value_value = __value.Value;
                    KInternalUtils.Check(Module1.GoProfileIntersect_SetRefLineType(selfHandle, _value_value));
                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>
        /// The reference line region, used when specified as the refLineType.
        /// </summary>
        public GoProfileLineFittingRegion RefLine
        {
            // Reference line fitting region. The summary says it is used when selected by
            // RefLineType.
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    var __ret = KInternalUtils.ToObject<GoProfileLineFittingRegion>(Module1.GoProfileIntersect_RefLine(selfHandle));
                    
                    GC.KeepAlive(this);
                    return __ret;
                }
            }
        }

        /// <summary>
        /// The input line for the intersect tool.
        /// </summary>
        public GoProfileLineFittingRegion Line
        {
            // Fitting region for the input line that is intersected with the reference line.
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    var __ret = KInternalUtils.ToObject<GoProfileLineFittingRegion>(Module1.GoProfileIntersect_Line(selfHandle));
                    
                    GC.KeepAlive(this);
                    return __ret;
                }
            }
        }

        /// <summary>
        /// X-location of the intersection point.
        /// </summary>
        public GoProfileIntersectX XMeasurement
        {
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    var __ret = KInternalUtils.ToObject<GoProfileIntersectX>(Module1.GoProfileIntersect_XMeasurement(selfHandle));
                    
                    GC.KeepAlive(this);
                    return __ret;
                }
            }
        }

        /// <summary>
        /// Z-location of the intersection point.
        /// </summary>
        public GoProfileIntersectZ ZMeasurement
        {
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    var __ret = KInternalUtils.ToObject<GoProfileIntersectZ>(Module1.GoProfileIntersect_ZMeasurement(selfHandle));
                    
                    GC.KeepAlive(this);
                    return __ret;
                }
            }
        }

        /// <summary>
        /// Angle between both lines in reference profile.
        /// </summary>
        public GoProfileIntersectAngle AngleMeasurement
        {
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    var __ret = KInternalUtils.ToObject<GoProfileIntersectAngle>(Module1.GoProfileIntersect_AngleMeasurement(selfHandle));
                    
                    GC.KeepAlive(this);
                    return __ret;
                }
            }
        }

        /// <summary>
        /// Intersection point feature (x,z).
        /// </summary>
        public GoProfileIntersectIntersectPoint Point
        {
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    // The property is named Point but it calls the native PointFeature accessor.
                    var __ret = KInternalUtils.ToObject<GoProfileIntersectIntersectPoint>(Module1.GoProfileIntersect_PointFeature(selfHandle));
                    
                    GC.KeepAlive(this);
                    return __ret;
                }
            }
        }

        /// <summary>
        /// Fitted line feature of the input line. It is read-only.
        /// </summary>
        public GoProfileIntersectLineFeature LineFeature
        {
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    var __ret = KInternalUtils.ToObject<GoProfileIntersectLineFeature>(Module1.GoProfileIntersect_LineFeature(selfHandle));
                    
                    GC.KeepAlive(this);
                    return __ret;
                }
            }
        }

        /// <summary>
        /// Fitted baseline feature, read-only and wrapped on each read.
        /// </summary>
        public GoProfileIntersectBaseLineFeature BaseLineFeature
        {
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    var __ret = KInternalUtils.ToObject<GoProfileIntersectBaseLineFeature>(Module1.GoProfileIntersect_BaseLineFeature(selfHandle));
                    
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileIntersect_AngleMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileIntersect_BaseLineFeature(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileIntersect_Line(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileIntersect_LineFeature(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileIntersect_PointFeature(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileIntersect_RefLine(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileIntersect_RefLineType(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileIntersect_SetRefLineType(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileIntersect_XMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileIntersect_ZMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoProfileIntersect_type")] internal static extern IntPtr xxGoProfileIntersect_type();
    }
}
