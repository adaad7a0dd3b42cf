using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.Tools
{
    /// <summary>
    /// Represents the GoProfileStrip tool.
    /// </summary>
    public class GoProfileStrip : GoProfileTool
    {
        /// <summary>K-Api default ref style</summary>
        protected override KRefStyle InternalDefaultRefStyle => DefaultRefStyle;

        /// <summary>K-Api type identifier</summary>
        public static KType KTypeId => new KType(Module1.GoProfileStrip_Type());

        /// <summary>Default ref style</summary>
        public static KRefStyle DefaultRefStyle => KRefStyle.None;

        /// <summary>
        /// Creates the wrapper for a native handle.
        /// </summary>
        /// <param name="handle">Native handle</param>
        public GoProfileStrip(System.IntPtr handle) : base(handle)
        {
        }

        #region Getter/Setter

        /// <summary>
        /// Gets or sets base type. See <see cref="GoProfileStripBaseType"/>.
        /// </summary>
        public GoProfileStripBaseType BaseType
        {
            get
            {
                // The enum wrapper is filled from the raw native int through Value, so an integer
                // with no named value is passed through unchanged.
                var result = new GoProfileStripBaseType();
                int temp = Module1.GoProfileStrip_BaseType(Handle);
                result.Value = temp;
                System.GC.KeepAlive(this);
                return result;
            }
            set
            {
                // Only the integer Value reaches the native setter, and the status goes through
                // Check.
                int tempValue;
                {
                    GoProfileStripBaseType val = value;
                    tempValue = val.Value;
                }
                KInternalUtils.Check(Module1.GoProfileStrip_SetBaseType(Handle,tempValue));
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Gets or sets left edge type. See <see cref="GoProfileStripEdgeType"/>.
        /// </summary>
        public GoProfileStripEdgeType LeftEdge
        {
            get
            {
                var result = new GoProfileStripEdgeType();
                // The left and right edge types have separate native getters and setters but share
                // GoProfileStripEdgeType.
                int temp = Module1.GoProfileStrip_LeftEdge(Handle);
                result.Value = temp;
                System.GC.KeepAlive(this);
                return result;
            }
            set
            {
                int tempValue;
                {
                    GoProfileStripEdgeType val = value;
                    tempValue = val.Value;
                }
                KInternalUtils.Check(Module1.GoProfileStrip_SetLeftEdge(Handle,tempValue));
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Gets or sets right edge type. See <see cref="GoProfileStripEdgeType"/>.
        /// </summary>
        public GoProfileStripEdgeType RightEdge
        {
            get
            {
                var result = new GoProfileStripEdgeType();
                int temp = Module1.GoProfileStrip_RightEdge(Handle);
                result.Value = temp;
                System.GC.KeepAlive(this);
                return result;
            }
            set
            {
                int tempValue;
                {
                    GoProfileStripEdgeType val = value;
                    tempValue = val.Value;
                }
                KInternalUtils.Check(Module1.GoProfileStrip_SetRightEdge(Handle,tempValue));
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Gets or sets whether tilt is allowed. Tilt being when the left edge of a strip is at a
        /// distinctly higher height than the right edge, or vice-versa.
        /// </summary>
        public bool TiltEnabled
        {
            get
            {
                bool val = KInternalUtils.ToBool(Module1.GoProfileStrip_TiltEnabled(Handle));
                System.GC.KeepAlive(this);
                return val;
            }
            set
            {
                // The value is sent as 1 or 0, and Check reports a failed change.
                KInternalUtils.Check(Module1.GoProfileStrip_EnableTilt(Handle, value ? 1 : 0));
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Gets or sets the size, in z mm units, of a supporting edge.
        /// </summary>
        public double SupportWidth
        {
            get
            {
                // Per its summary this width is in z units, while the transition, min width and
                // void width values are in x units.
                double val = Module1.GoProfileStrip_SupportWidth(Handle);
                System.GC.KeepAlive(this);
                return val;
            }
            set
            {
                KInternalUtils.Check(Module1.GoProfileStrip_SetSupportWidth(Handle,value));
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Gets the minimum width, in x mm units, of the transition between base and edge.
        /// </summary>
        public double TransitionWidthLimitMin
        {
            get
            {
                // The min and max limits can only be read; TransitionWidth is the value that gets
                // set, and the native side can refuse a value outside these limits through Check.
                double val = Module1.GoProfileStrip_TransitionWidthLimitMin(Handle);
                System.GC.KeepAlive(this);
                return val;
            }
        }

        /// <summary>
        /// Gets the maximum width, in x mm units, of the transition between base and edge.
        /// </summary>
        public double TransitionWidthLimitMax
        {
            get
            {
                double val = Module1.GoProfileStrip_TransitionWidthLimitMax(Handle);
                System.GC.KeepAlive(this);
                return val;
            }
        }

        /// <summary>
        /// Gets or sets the width, in x mm units, of the transition between base and edge.
        /// </summary>
        public double TransitionWidth
        {
            get
            {
                double val = Module1.GoProfileStrip_TransitionWidth(Handle);
                System.GC.KeepAlive(this);
                return val;
            }
            set
            {
                // A failure status, for example for a width outside the limits, is passed to Check
                // instead of being dropped.
                KInternalUtils.Check(Module1.GoProfileStrip_SetTransitionWidth(Handle,value));
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Gets or sets the minimum width, in x mm units, of a tool pass to be accepted as a strip.
        /// </summary>
        public double MinWidth
        {
            get
            {
                double val = Module1.GoProfileStrip_MinWidth(Handle);
                System.GC.KeepAlive(this);
                return val;
            }
            set
            {
                KInternalUtils.Check(Module1.GoProfileStrip_SetMinWidth(Handle,value));
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Gets or sets the minimum height, in z mm units, of a tool pass to be accepted as a strip.
        /// </summary>
        public double MinHeight
        {
            get
            {
                double val = Module1.GoProfileStrip_MinHeight(Handle);
                System.GC.KeepAlive(this);
                return val;
            }
            set
            {
                KInternalUtils.Check(Module1.GoProfileStrip_SetMinHeight(Handle,value));
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Gets or sets the maximum width, in x mm units, of a void or gap in a tool pass to still be
        /// accepted as a strip.
        /// </summary>
        public double MaxVoidWidth
        {
            get
            {
                double val = Module1.GoProfileStrip_MaxVoidWidth(Handle);
                System.GC.KeepAlive(this);
                return val;
            }
            set
            {
                KInternalUtils.Check(Module1.GoProfileStrip_SetMaxVoidWidth(Handle,value));
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Gets the profile region
        /// </summary>
        public GoProfileRegion Region
        {
            get
            {
                GoProfileRegion val = KInternalUtils.ToObject<GoProfileRegion>(Module1.GoProfileStrip_Region(Handle));
                System.GC.KeepAlive(this);
                return val;
            }
        }




        /// <summary>
        /// Gets or sets whether the profile region is enabled.
        /// </summary>
        public bool RegionEnabled
        {
            get
            {
                bool val = KInternalUtils.ToBool(Module1.GoProfileStrip_RegionEnabled(Handle));
                System.GC.KeepAlive(this);
                return val;
            }
            set
            {
                KInternalUtils.Check(Module1.GoProfileStrip_EnableRegion(Handle, value ? 1 : 0));
                System.GC.KeepAlive(this);
            }
        }



        #endregion Getter/Setter

        #region Functions

        /// <summary>
        /// Removes measurement at the given index.
        /// </summary>
        /// <param name="index">Index</param>
        public override void RemoveMeasurement(long index)
        {
            // A negative index is cast to ulong without a check: -1 becomes 18446744073709551615,
            // so the native side sees a very large index rather than a negative one.
            KInternalUtils.Check(Module1.GoProfileStrip_RemoveMeasurement(Handle,(ulong) index));
            // KeepAlive comes after Check, so the handle stays valid even when Check raises.
            System.GC.KeepAlive(this);
        }




        /// <summary>
        /// Returns the number of measurements.
        /// </summary>
        public override long MeasurementCount
        {
            get
            {
                // The native count is unsigned; casting it to long would make any value above
                // long.MaxValue negative.
                ulong val = Module1.GoProfileStrip_MeasurementCount(Handle);
                System.GC.KeepAlive(this);
                return (long) val;
            }
        }




        /// <summary>
        /// Returns the measurement at the given index.
        /// <remarks>
        /// To obtain the number of measurements call <see cref="MeasurementCount"/>.
        /// </remarks> 
        /// </summary>
        /// <param name="index">Index</param>
        /// <returns>measurement, or null if there is none at the index.</returns>
        public override GoMeasurement GetMeasurement(long index)
        {
            // The index is cast to ulong the same way as in RemoveMeasurement, so a negative index
            // reaches the native side as a very large one.
            System.IntPtr val = Module1.GoProfileStrip_MeasurementAt(Handle,(ulong) index);
            // A zero handle means there is no measurement at that index, and null is returned
            // instead of wrapping an empty handle.
            if (val == System.IntPtr.Zero)
            {
                // KeepAlive is repeated in both branches so that the handle stays valid up to each
                // return.
                System.GC.KeepAlive(this);
                return null;
            }
            else
            {
                // GetMeasurementInstance picks the wrapper for a handle whose exact measurement
                // type is not known here.
                var result = GoMeasurements.GetMeasurementInstance(val);
                System.GC.KeepAlive(this);
                return result;
            }
        }




        #endregion Functions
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileStrip_BaseType(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileStrip_EnableRegion(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileStrip_EnableTilt(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileStrip_LeftEdge(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoProfileStrip_MaxVoidWidth(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileStrip_MeasurementAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoProfileStrip_MeasurementCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoProfileStrip_MinHeight(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoProfileStrip_MinWidth(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileStrip_Region(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoProfileStrip_RegionEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileStrip_RemoveMeasurement(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileStrip_RightEdge(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileStrip_SetBaseType(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileStrip_SetLeftEdge(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileStrip_SetMaxVoidWidth(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileStrip_SetMinHeight(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileStrip_SetMinWidth(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileStrip_SetRightEdge(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileStrip_SetSupportWidth(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileStrip_SetTransitionWidth(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoProfileStrip_SupportWidth(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoProfileStrip_TiltEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoProfileStrip_TransitionWidth(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoProfileStrip_TransitionWidthLimitMax(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoProfileStrip_TransitionWidthLimitMin(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoProfileStrip_type")] internal static extern IntPtr GoProfileStrip_Type();
    }
}
