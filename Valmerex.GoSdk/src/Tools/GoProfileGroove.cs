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
    /// <summary>Detects grooves in a profile.</summary>
    public partial class GoProfileGroove : GoProfileTool
    {
        /// <summary>Used to test if a given KObject class is of this type.</summary>
        public new static KType KTypeId => new KType(Module1.xxGoProfileGroove_type());
        /// <summary>The defaultStyle</summary>
        public new static KRefStyle DefaultRefStyle => KRefStyle.Default;

        /// <summary>Called when KCloneable.Clone produces a KRefStyle.Value instance.</summary>
        protected override KRefStyle InternalDefaultRefStyle => DefaultRefStyle;

        /// <summary>PRIVATE: Implements the internal proxy kobject constructor.</summary>
        public GoProfileGroove(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Remove a measurement result from this feature.
        /// </summary>
        /// <param name="index">The zero-based index.</param>
        public override void RemoveMeasurement(long index)
        {
            // The handle is copied so the base property is not used inside the unsafe block.
            IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
            unsafe
            {
                // A negative index becomes a huge unsigned value when cast, for example -1 becomes
                // 18446744073709551615. Native code rejects it, and Check throws.
                KInternalUtils.Check(Module1.GoProfileGroove_RemoveMeasurement(selfHandle, (ulong)index));
                GC.KeepAlive(this);
            }
        }
    
        /// <summary>
        /// Gets the number of measurement results.
        /// </summary>
        public override long MeasurementCount
        {
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    // The native count is unsigned and is cast to long. This is exact as long as
                    // the count stays below 2^63.
                    ulong __ret = Module1.GoProfileGroove_MeasurementCount(selfHandle);
                    
                    GC.KeepAlive(this);
                    return (long)__ret;
                }
            }
        }
    
        /// <summary>
        /// Gets the <see cref="GoMeasurement"/> at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index.</param>
        /// <returns>The <see cref="GoMeasurement"/>.</returns>
        public override GoMeasurement GetMeasurement(long index)
        {
            IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
            unsafe
            {
                // Native code may return null for an index with no measurement. Callers must
                // handle a null result.
                var __ret = Module1.GoProfileGroove_MeasurementAt(selfHandle, (ulong)index);
                if (__ret == null)
                {
                  // Keeps this object alive on the early-return path too, so the handle stays
                  // valid through the native call.
                  GC.KeepAlive(this);
                  return null;
                }
                // Builds the concrete measurement subclass from the native object.
                GoMeasurement retVal = GoMeasurements.GetMeasurementInstance(__ret);
                GC.KeepAlive(this);
                return retVal;
            }
        }

        /// <summary>
        /// Groove shape, stored natively as an integer. The getter fills the Value field of a
        /// default struct, and the setter sends Value back.
        /// </summary>
        public GoProfileGrooveShape Shape
        {
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    var ___ret = default(GoProfileGrooveShape);
                    // The integer is wrapped without checking it, so any code the native side
                    // returns is passed through.
                    int __ret = Module1.GoProfileGroove_Shape(selfHandle);
                    
                    ___ret.Value = __ret;
                    GoProfileGrooveShape ret = ___ret;
                    
                    GC.KeepAlive(this);
                    return ret;
                }
            }

            set
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                GoProfileGrooveShape __value = value;
                unsafe
                {
                    // Only the integer Value crosses into native code, and an unsupported shape
                    // fails through Check.
                    int _value_value = __value.Value;
                    KInternalUtils.Check(Module1.GoProfileGroove_SetShape(selfHandle, _value_value));
                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>Minimum depth of the groove.</summary>
        public double MinDepth
        {
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    double __ret = Module1.GoProfileGroove_MinDepth(selfHandle);
                    
                    GC.KeepAlive(this);
                    return __ret;
                }
            }

            set
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    // Any constraint between depth and width limits is enforced natively and
                    // reported through Check.
                    KInternalUtils.Check(Module1.GoProfileGroove_SetMinDepth(selfHandle, value));
                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>Maximum width of the groove. </summary>
        public double MaxWidth
        {
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    double __ret = Module1.GoProfileGroove_MaxWidth(selfHandle);
                    
                    GC.KeepAlive(this);
                    return __ret;
                }
            }

            set
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    // MaxWidth and MinWidth are set independently. Their ordering is checked only
                    // by native code, if at all.
                    KInternalUtils.Check(Module1.GoProfileGroove_SetMaxWidth(selfHandle, value));
                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>Minimum width of the groove. </summary>
        public double MinWidth
        {
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    double __ret = Module1.GoProfileGroove_MinWidth(selfHandle);
                    
                    GC.KeepAlive(this);
                    return __ret;
                }
            }

            set
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    KInternalUtils.Check(Module1.GoProfileGroove_SetMinWidth(selfHandle, value));
                    GC.KeepAlive(this);
                }
            }
        }

        /// <summary>
        /// Settings Attribute Access: The region in the X & Z plane used for this inspection tool
        /// </summary>
        public GoProfileRegion Region
        {
            get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    // Region used for groove detection. Edit it through the returned object, since
                    // there is no setter.
                    var __ret = KInternalUtils.ToObject<GoProfileRegion>(Module1.GoProfileGroove_Region(selfHandle));
                    
                    GC.KeepAlive(this);
                    return __ret;
                }
            }
        }

        public bool RegionEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)] get
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    bool __ret = KInternalUtils.ToBool(Module1.GoProfileGroove_RegionEnabled(selfHandle));
                    
                    GC.KeepAlive(this);
                    return __ret;
                }
            }

            [param: MarshalAs(UnmanagedType.U1)] set
            {
                IntPtr selfHandle = Handle; // Avoid calling "base" in unsafe code
                unsafe
                {
                    // True is sent as 1 and false as 0, and a native failure throws through Check.
                    KInternalUtils.Check(Module1.GoProfileGroove_EnableRegion(selfHandle, value ? 1 : 0));
                    GC.KeepAlive(this);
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileGroove_EnableRegion(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoProfileGroove_MaxWidth(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* GoProfileGroove_MeasurementAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoProfileGroove_MeasurementCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoProfileGroove_MinDepth(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoProfileGroove_MinWidth(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileGroove_Region(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoProfileGroove_RegionEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileGroove_RemoveMeasurement(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileGroove_SetMaxWidth(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileGroove_SetMinDepth(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileGroove_SetMinWidth(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileGroove_SetShape(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileGroove_Shape(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoProfileGroove_type")] internal static extern IntPtr xxGoProfileGroove_type();
    }
}
