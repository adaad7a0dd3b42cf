namespace Valmerex.GoSdk.Tools
{
	using Valmerex.GoSdk;
	using Valmerex.GoSdk.Messages;

	using Valmerex.Zen;
	using Valmerex.Zen.Io;

	using System.Runtime.InteropServices;
	using System;

	using Valmerex.Zen.Utils.Internal;
	using Valmerex.GoSdk.Tools;

    /// <summary>
    /// Countersunk Hole tool determines the geometric extent of a mechanically drilled hole feature by fitting its data to a regular geometric form. A Mechanical Countersunk Hole consists
    /// 		of an outer acute angled beveled rim, around a cylindrical hole all of which are centered around and orthogonal to one axis. Additionally a personalized region of interest can
    /// 		be fed in for faster-and-more-accurate feature detection. 
    /// </summary>
	public class GoSurfaceCountersunkHole : GoSurfaceTool
	{
        /// <summary>
        /// Index maximum for reference regions
        /// </summary>
        public const long MaxRefRegions = 2;


        /// <summary>
        /// Gets the default reference style of the receiver.
        /// </summary>
        protected override KRefStyle InternalDefaultRefStyle
		{
			// Called through the base class to pick how this wrapper holds its native object; it
			// answers with the same value as the static DefaultRefStyle.
			get
			{
                KRefStyle ret = DefaultRefStyle;
                // GC.KeepAlive keeps the wrapper reachable until here, so its finalizer cannot
                // free the native handle while a call that uses it is still running.
                GC.KeepAlive(this);return ret;
			}
		}


        /// <summary>
        /// Gets the static KType for the GoSurfaceCountersunkHole class.
        /// </summary>
        public static KType KTypeId
        {
            get 
			{
                // The symbol is an imported pointer to where the native library stores its type,
                // not the type itself, so it must be read once more before use.
                IntPtr symbol = Module1.__imp_xxGoSurfaceCountersunkHole_type;
                // The read happens on every call, so the KType always reflects what the native
                // library holds at that moment.
                return new KType(Marshal.ReadIntPtr(symbol));
            }
        }

        /// <summary>
        /// Gets the default reference style of the GoSurfaceCountersunkHole class.
        /// </summary>
        public static KRefStyle DefaultRefStyle
		{
			get
			{
				return KRefStyle.Default;
			}
		}
		
		
		/// <summary>
        /// Initializes a new instance of the <see cref="GoSurfaceCountersunkHole"/> class.
        /// </summary>
        /// <param name="handle">Handle to external resource.</param>
		public GoSurfaceCountersunkHole(IntPtr handle)
			: base(handle)
		{
		}
		

		/// <summary>
        /// Gets or sets the tool's featured shape.
		/// </summary>
		public unsafe GoSurfaceCountersunkHoleShape Shape
        {
            get 
			{
			    // The shape is a struct whose Value holds the native integer code; the code is
			    // copied as is and not checked against the named shapes.
			    GoSurfaceCountersunkHoleShape ret = default(GoSurfaceCountersunkHoleShape);
			
                int cvalue = Module1.GoSurfaceCountersunkHole_Shape(this.Handle);
                ret.Value = cvalue;
// Read the native value first and keep the wrapper alive until the read returns; moving KeepAlive
// above the call would let the handle be freed during it.
GC.KeepAlive(this);return ret;
            }
            set
            {
                // The struct is copied to a local and only its integer code goes to the native
                // setter.
                int cvalue;
                GoSurfaceCountersunkHoleShape value2 = value;
                cvalue = value2.Value;
                // Check turns a failing native status into an exception, so a rejected shape
                // leaves the previous value in place and is never passed over silently.
                KInternalUtils.Check(Module1.GoSurfaceCountersunkHole_SetShape(this.Handle, cvalue));GC.KeepAlive(this);}
        }
		
		/// <summary>
        /// Gets or sets the tool's nominal bevel angle. Angle of the base feature.
		/// </summary>
		public unsafe double NominalBevelAngle
        {
            get 
			{
			
			
                // Angles and radii go to the native side as raw doubles; the wrapper adds no range
                // check, so any limits come from the status returned on set.
                double ret = Module1.GoSurfaceCountersunkHole_NominalBevelAngle(this.Handle);
GC.KeepAlive(this);return ret;
            }
            set
            {
                // A value the native library refuses makes Check throw; the property then keeps
                // its old value.
                KInternalUtils.Check(Module1.GoSurfaceCountersunkHole_SetNominalBevelAngle(this.Handle, value));GC.KeepAlive(this);}
        }
		
		/// <summary>
        /// Gets or sets the tool's nominal outer radius. Distance of base measuring from the axis to the beveled edge.
		/// </summary>
		public unsafe double NominalOuterRadius
        {
            get 
			{
			
			
                double ret = Module1.GoSurfaceCountersunkHole_NominalOuterRadius(this.Handle);
GC.KeepAlive(this);return ret;
            }
            set
            {
                KInternalUtils.Check(Module1.GoSurfaceCountersunkHole_SetNominalOuterRadius(this.Handle, value));GC.KeepAlive(this);}
        }
		
		/// <summary>
        /// Gets or sets the tool's nominal inner radius. Distance between the outer and inner edges measured from the axis of the feature to the inside edge of the shape.
		/// </summary>
		public unsafe double NominalInnerRadius
        {
            get 
			{
			
			
                double ret = Module1.GoSurfaceCountersunkHole_NominalInnerRadius(this.Handle);
GC.KeepAlive(this);return ret;
            }
            set
            {
                KInternalUtils.Check(Module1.GoSurfaceCountersunkHole_SetNominalInnerRadius(this.Handle, value));GC.KeepAlive(this);}
        }
		
		/// <summary>
        /// Gets or sets the tool's bevel radius offset. Corner radius of the bevel edge.
		/// </summary>
		public unsafe double BevelRadiusOffset
        {
            get 
			{
			
			
                double ret = Module1.GoSurfaceCountersunkHole_BevelRadiusOffset(this.Handle);
GC.KeepAlive(this);return ret;
            }
            set
            {
                KInternalUtils.Check(Module1.GoSurfaceCountersunkHole_SetBevelRadiusOffset(this.Handle, value));GC.KeepAlive(this);}
        }

        /// <summary>
        /// Gets or sets the tool's partial feature detection. Flag that enables picking up features that are only partially visible. If disabled all the surfaces will have to be visible for the feature to be properly detected.
        /// </summary>
		public unsafe bool PartialDetectionEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get 
			{
			
			
                // The native flag is an integer; ToBool maps it to true or false, and the U1
                // attributes give a one-byte bool across the boundary.
                bool ret = KInternalUtils.ToBool(Module1.GoSurfaceCountersunkHole_PartialDetectionEnabled(this.Handle));
GC.KeepAlive(this);return ret;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // True is sent as 1 and false as 0, the only two values this setter ever passes.
                KInternalUtils.Check(Module1.GoSurfaceCountersunkHole_EnablePartialDetection(this.Handle, value ? 1 : 0));GC.KeepAlive(this);}
        }
		
		/// <summary>
        /// Gets or sets the tool's region-of-interest flag. Set to True to enable the use of the Region of Interest parameter.
		/// </summary>
		public unsafe bool RegionEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get 
			{
			
			
                // This flag decides whether the Region limits below are used; Region can be read
                // whatever its state.
                bool ret = KInternalUtils.ToBool(Module1.GoSurfaceCountersunkHole_RegionEnabled(this.Handle));
GC.KeepAlive(this);return ret;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                KInternalUtils.Check(Module1.GoSurfaceCountersunkHole_EnableRegion(this.Handle, value ? 1 : 0));GC.KeepAlive(this);}
        }
		
		/// <summary>
        /// Gets the tool's region-of-interest.
		/// </summary>
		public unsafe GoRegion3d Region
        {
            get 
			{
			
                // Region has no setter: the object returned wraps the tool's own region, so it is
                // edited through the returned object rather than replaced.
                GoRegion3d ret = KInternalUtils.ToObject<GoRegion3d>(Module1.GoSurfaceCountersunkHole_Region(this.Handle));
GC.KeepAlive(this);return ret;
            }
        }
		
		/// <summary>
        /// Gets or sets the tool's reference regions enable flag.
		/// </summary>
		public unsafe bool RefRegionsEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get 
			{
			
			
                // Reference regions are controlled separately from the main Region flag; enabling
                // one does not enable the other.
                bool ret = KInternalUtils.ToBool(Module1.GoSurfaceCountersunkHole_RefRegionsEnabled(this.Handle));
GC.KeepAlive(this);return ret;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                KInternalUtils.Check(Module1.GoSurfaceCountersunkHole_EnableRefRegions(this.Handle, value ? 1 : 0));GC.KeepAlive(this);}
        }

        /// <summary>
        /// Gets or sets the tool's number of reference regions of interest.
        /// </summary>
		public unsafe long RefRegionCount
        {
            get 
			{
			
			
                // The native count is unsigned; counts too large for a long would turn negative
                // here.
                ulong uret = Module1.GoSurfaceCountersunkHole_RefRegionCount(this.Handle);
                long ret = (long)uret;
GC.KeepAlive(this);return ret;
            }
            set
            {
                // A negative value cast to ulong becomes a very large count, e.g. -1 becomes
                // 18446744073709551615, and the native setter is left to reject it.
                KInternalUtils.Check(Module1.GoSurfaceCountersunkHole_SetRefRegionCount(this.Handle, (ulong)value));GC.KeepAlive(this);}
        }
		
		/// <summary>
        /// Gets the tool's Reference Region at an index representing a reference region of interest.
		/// </summary>
		/// <param name="index">The index of the reference region to return.<br/>
		/// <br/>
		/// The index is zero-based, i.e. the first reference region has index 0, second has index 1, etc.</param>
        public unsafe GoSurfaceRegion2d GetRefRegion(long index)
        {
            // The index is cast to ulong, so a negative index turns into a huge one instead of
            // failing here; a valid index runs from 0 to RefRegionCount - 1, and MaxRefRegions is
            // 2.
            GoSurfaceRegion2d ret = KInternalUtils.ToObject<GoSurfaceRegion2d>(Module1.GoSurfaceCountersunkHole_RefRegionAt(this.Handle, (ulong)index));
GC.KeepAlive(this);return ret;
        }
		
		/// <summary>
        /// Gets or sets the tool's auto-tilt flag. Enables feature automatic tilt detection.
		/// </summary>
		public unsafe bool AutoTiltEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get 
			{
			
			
                // With auto-tilt on, the TiltXAngle and TiltYAngle values are set by detection
                // instead of by the caller.
                bool ret = KInternalUtils.ToBool(Module1.GoSurfaceCountersunkHole_AutoTiltEnabled(this.Handle));
GC.KeepAlive(this);return ret;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                KInternalUtils.Check(Module1.GoSurfaceCountersunkHole_EnableAutoTilt(this.Handle, value ? 1 : 0));GC.KeepAlive(this);}
        }
		
		/// <summary>
        /// Gets or sets the tool's x-tilt. Amount of tilt along the x-axis.
		/// </summary>
		public unsafe double TiltXAngle
        {
            get 
			{
			
			
                double ret = Module1.GoSurfaceCountersunkHole_TiltXAngle(this.Handle);
GC.KeepAlive(this);return ret;
            }
            set
            {
                KInternalUtils.Check(Module1.GoSurfaceCountersunkHole_SetTiltXAngle(this.Handle, value));GC.KeepAlive(this);}
        }
		
		/// <summary>
        /// Gets or sets the tool's y-tilt. Amount of tilt along the y-axis.
		/// </summary>
		public unsafe double TiltYAngle
        {
            get 
			{
			
			
                double ret = Module1.GoSurfaceCountersunkHole_TiltYAngle(this.Handle);
GC.KeepAlive(this);return ret;
            }
            set
            {
                KInternalUtils.Check(Module1.GoSurfaceCountersunkHole_SetTiltYAngle(this.Handle, value));GC.KeepAlive(this);}
        }
		
		/// <summary>
        /// Gets or sets the tool's curve fit enable flag.
		/// </summary>
		public unsafe bool CurveFitEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get 
			{
			
			
                // CurveOrientation goes with this flag and is held separately, so it keeps its
                // value while curve fit is off.
                bool ret = KInternalUtils.ToBool(Module1.GoSurfaceCountersunkHole_CurveFitEnabled(this.Handle));
GC.KeepAlive(this);return ret;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                KInternalUtils.Check(Module1.GoSurfaceCountersunkHole_EnableCurveFit(this.Handle, value ? 1 : 0));GC.KeepAlive(this);}
        }
		
		/// <summary>
        /// Gets or sets the tool's curve-fit orientation.
		/// </summary>
		public unsafe double CurveOrientation
        {
            get 
			{
			
			
                double ret = Module1.GoSurfaceCountersunkHole_CurveOrientation(this.Handle);
GC.KeepAlive(this);return ret;
            }
            set
            {
                KInternalUtils.Check(Module1.GoSurfaceCountersunkHole_SetCurveOrientation(this.Handle, value));GC.KeepAlive(this);}
        }
		
		/// <summary>
        /// Gets or sets the tool's plane fit range.
		/// </summary>
		public unsafe double PlaneFitRange
        {
            get 
			{
			
			
                double ret = Module1.GoSurfaceCountersunkHole_PlaneFitRange(this.Handle);
GC.KeepAlive(this);return ret;
            }
            set
            {
                KInternalUtils.Check(Module1.GoSurfaceCountersunkHole_SetPlaneFitRange(this.Handle, value));GC.KeepAlive(this);}
        }
		
		/// <summary>
        /// Gets or sets the flag indicating if the plane fit range should be used.
		/// </summary>
		public unsafe bool PlaneFitRangeEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get 
			{
			
			
                // PlaneFitRange is used only while this flag is true, but it can be set in either
                // state.
                bool ret = KInternalUtils.ToBool(Module1.GoSurfaceCountersunkHole_PlaneFitRangeEnabled(this.Handle));
GC.KeepAlive(this);return ret;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                KInternalUtils.Check(Module1.GoSurfaceCountersunkHole_EnablePlaneFitRange(this.Handle, value ? 1 : 0));GC.KeepAlive(this);}
        }
		
		/// <summary>
        /// Gets the tool's X measurement.
		/// </summary>
		public unsafe GoSurfaceCountersunkHoleX XMeasurement
        {
            get 
			{
			
                // Each measurement getter returns an object wrapping the native measurement that
                // the tool owns; it is neither created nor copied here.
                GoSurfaceCountersunkHoleX ret = KInternalUtils.ToObject<GoSurfaceCountersunkHoleX>(Module1.GoSurfaceCountersunkHole_XMeasurement(this.Handle));
GC.KeepAlive(this);return ret;
            }
        }
		
		/// <summary>
        /// Gets the tool's Y measurement.
		/// </summary>
		public unsafe GoSurfaceCountersunkHoleY YMeasurement
        {
            get 
			{
			
                GoSurfaceCountersunkHoleY ret = KInternalUtils.ToObject<GoSurfaceCountersunkHoleY>(Module1.GoSurfaceCountersunkHole_YMeasurement(this.Handle));
GC.KeepAlive(this);return ret;
            }
        }
		
		/// <summary>
        /// Gets the tool's Z measurement.
		/// </summary>
		public unsafe GoSurfaceCountersunkHoleZ ZMeasurement
        {
            get 
			{
			
                GoSurfaceCountersunkHoleZ ret = KInternalUtils.ToObject<GoSurfaceCountersunkHoleZ>(Module1.GoSurfaceCountersunkHole_ZMeasurement(this.Handle));
GC.KeepAlive(this);return ret;
            }
        }
		
		/// <summary>
        /// Gets the tool's Outer Radius measurement, Distance of base measuring from the axis to the beveled edge.
		/// </summary>
		public unsafe GoSurfaceCountersunkHoleOuterRadius OuterRadiusMeasurement
        {
            get 
			{
			
                GoSurfaceCountersunkHoleOuterRadius ret = KInternalUtils.ToObject<GoSurfaceCountersunkHoleOuterRadius>(Module1.GoSurfaceCountersunkHole_OuterRadiusMeasurement(this.Handle));
GC.KeepAlive(this);return ret;
            }
        }
		
		/// <summary>
        /// Gets the tool's Depth measurement.
		/// </summary>
		public unsafe GoSurfaceCountersunkHoleDepth DepthMeasurement
        {
            get 
			{
			
                GoSurfaceCountersunkHoleDepth ret = KInternalUtils.ToObject<GoSurfaceCountersunkHoleDepth>(Module1.GoSurfaceCountersunkHole_DepthMeasurement(this.Handle));
GC.KeepAlive(this);return ret;
            }
        }
		
		/// <summary>
        /// Gets the tool's Counterbore Depth measurement.
		/// </summary>
		public unsafe GoSurfaceCountersunkHoleCounterboreDepth CounterboreDepthMeasurement
        {
            get 
			{
			
                // This getter's native call has no Measurement suffix, unlike its neighbours, so
                // the name does not follow the pattern of the others.
                GoSurfaceCountersunkHoleCounterboreDepth ret = KInternalUtils.ToObject<GoSurfaceCountersunkHoleCounterboreDepth>(Module1.GoSurfaceCountersunkHole_CounterboreDepth(this.Handle));
GC.KeepAlive(this);return ret;
            }
        }
		
		/// <summary>
        /// Gets the tool's Bevel Radius measurement, Corner radius of the bevel edge.
		/// </summary>
		public unsafe GoSurfaceCountersunkHoleBevelRadius BevelRadiusMeasurement
        {
            get 
			{
			
                GoSurfaceCountersunkHoleBevelRadius ret = KInternalUtils.ToObject<GoSurfaceCountersunkHoleBevelRadius>(Module1.GoSurfaceCountersunkHole_BevelRadiusMeasurement(this.Handle));
GC.KeepAlive(this);return ret;
            }
        }
		
		/// <summary>
        /// Gets the tool's Bevel Angle measurement.
		/// </summary>
		public unsafe GoSurfaceCountersunkHoleBevelAngle BevelAngleMeasurement
        {
            get 
			{
			
                GoSurfaceCountersunkHoleBevelAngle ret = KInternalUtils.ToObject<GoSurfaceCountersunkHoleBevelAngle>(Module1.GoSurfaceCountersunkHole_BevelAngleMeasurement(this.Handle));
GC.KeepAlive(this);return ret;
            }
        }
		
		/// <summary>
        /// Gets the tool's X-Angle measurement.
		/// </summary>
		public unsafe GoSurfaceCountersunkHoleXAngle XAngleMeasurement
        {
            get 
			{
			
                GoSurfaceCountersunkHoleXAngle ret = KInternalUtils.ToObject<GoSurfaceCountersunkHoleXAngle>(Module1.GoSurfaceCountersunkHole_XAngleMeasurement(this.Handle));
GC.KeepAlive(this);return ret;
            }
        }
		
		/// <summary>
        /// Gets the tool's Y-Angle measurement.
		/// </summary>
		public unsafe GoSurfaceCountersunkHoleYAngle YAngleMeasurement
        {
            get 
			{
			
                GoSurfaceCountersunkHoleYAngle ret = KInternalUtils.ToObject<GoSurfaceCountersunkHoleYAngle>(Module1.GoSurfaceCountersunkHole_YAngleMeasurement(this.Handle));
GC.KeepAlive(this);return ret;
            }
        }
		
		/// <summary>
        /// Gets the tool's axis tilt measurement.
		/// </summary>
		public unsafe GoSurfaceCountersunkHoleAxisTilt AxisTilt
        {
            get 
			{
			
                // AxisTilt and AxisOrientation describe the fitted hole axis; they follow the same
                // pattern as the named measurements.
                GoSurfaceCountersunkHoleAxisTilt ret = KInternalUtils.ToObject<GoSurfaceCountersunkHoleAxisTilt>(Module1.GoSurfaceCountersunkHole_AxisTilt(this.Handle));
GC.KeepAlive(this);return ret;
            }
        }
		
		/// <summary>
        /// Gets the tool's axis orientation measurement.
		/// </summary>
		public unsafe GoSurfaceCountersunkHoleAxisOrientation AxisOrientation
        {
            get 
			{
			
                GoSurfaceCountersunkHoleAxisOrientation ret = KInternalUtils.ToObject<GoSurfaceCountersunkHoleAxisOrientation>(Module1.GoSurfaceCountersunkHole_AxisOrientation(this.Handle));
GC.KeepAlive(this);return ret;
            }
        }
		
		/// <summary>
        /// Gets the tool's center point measurement {X, Y and Z}.
        /// </summary>
		public unsafe GoSurfaceCountersunkHoleCenterPoint CenterPoint
        {
            get 
			{
			
                // The center point is one object holding X, Y and Z, apart from the separate X, Y
                // and Z measurements above.
                GoSurfaceCountersunkHoleCenterPoint ret = KInternalUtils.ToObject<GoSurfaceCountersunkHoleCenterPoint>(Module1.GoSurfaceCountersunkHole_CenterPoint(this.Handle));
GC.KeepAlive(this);return ret;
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSurfaceCountersunkHole_AutoTiltEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceCountersunkHole_AxisOrientation(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceCountersunkHole_AxisTilt(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceCountersunkHole_BevelAngleMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceCountersunkHole_BevelRadiusMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSurfaceCountersunkHole_BevelRadiusOffset(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceCountersunkHole_CenterPoint(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceCountersunkHole_CounterboreDepth(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSurfaceCountersunkHole_CurveFitEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSurfaceCountersunkHole_CurveOrientation(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceCountersunkHole_DepthMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceCountersunkHole_EnableAutoTilt(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceCountersunkHole_EnableCurveFit(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceCountersunkHole_EnablePartialDetection(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceCountersunkHole_EnablePlaneFitRange(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceCountersunkHole_EnableRefRegions(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceCountersunkHole_EnableRegion(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSurfaceCountersunkHole_NominalBevelAngle(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSurfaceCountersunkHole_NominalInnerRadius(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSurfaceCountersunkHole_NominalOuterRadius(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceCountersunkHole_OuterRadiusMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSurfaceCountersunkHole_PartialDetectionEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSurfaceCountersunkHole_PlaneFitRange(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSurfaceCountersunkHole_PlaneFitRangeEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceCountersunkHole_RefRegionAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoSurfaceCountersunkHole_RefRegionCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSurfaceCountersunkHole_RefRegionsEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceCountersunkHole_Region(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSurfaceCountersunkHole_RegionEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceCountersunkHole_SetBevelRadiusOffset(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceCountersunkHole_SetCurveOrientation(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceCountersunkHole_SetNominalBevelAngle(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceCountersunkHole_SetNominalInnerRadius(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceCountersunkHole_SetNominalOuterRadius(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceCountersunkHole_SetPlaneFitRange(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceCountersunkHole_SetRefRegionCount(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceCountersunkHole_SetShape(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceCountersunkHole_SetTiltXAngle(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceCountersunkHole_SetTiltYAngle(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceCountersunkHole_Shape(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSurfaceCountersunkHole_TiltXAngle(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSurfaceCountersunkHole_TiltYAngle(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceCountersunkHole_XAngleMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceCountersunkHole_XMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceCountersunkHole_YAngleMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceCountersunkHole_YMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceCountersunkHole_ZMeasurement(IntPtr self);
        internal static IntPtr __imp_xxGoSurfaceCountersunkHole_type;
    }
}
