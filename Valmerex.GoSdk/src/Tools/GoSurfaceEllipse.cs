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
	/// Ellipse tool measures elliptical shaped features and determines the size, and location.
    /// </summary>
	public class GoSurfaceEllipse : GoSurfaceTool
	{


        /// <summary>
        /// Gets the default reference style of the receiver.
        /// </summary>
        protected override KRefStyle InternalDefaultRefStyle
		{
			get
			{
                // The same default as DefaultRefStyle, reached through the base class.
                KRefStyle ret = DefaultRefStyle;
                GC.KeepAlive(this);return ret;
			}
		}


        /// <summary>
        /// Gets the static KType for the GoSurfaceEllipse class.
        /// </summary>
        public static KType KTypeId
        {
            get 
			{
                // The imported symbol points to where the native type is stored and is
                // dereferenced below.
                IntPtr symbol = Module1.__imp_xxGoSurfaceEllipse_type;
                return new KType(Marshal.ReadIntPtr(symbol));
            }
        }

        /// <summary>
        /// Gets the default reference style of the GoSurfaceEllipse class.
        /// </summary>
        public static KRefStyle DefaultRefStyle
		{
			get
			{
				return KRefStyle.Default;
			}
		}
		
		
		/// <summary>
        /// Initializes a new instance of the <see cref="GoSurfaceEllipse"/> class.
        /// </summary>
        /// <param name="handle">Handle to external resource.</param>
		public GoSurfaceEllipse(IntPtr handle)
			: base(handle)
		{
		}
		

		/// <summary>
        /// Gets or sets the tool's enable region flag. Enable a region of interest for the feature to be detected. <br/>
        /// Set to True to use the ROI parameter. <br/>
        /// Set to False to ignore the ROI parameter.
        /// </summary>
		public unsafe bool RegionEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get 
			{
			
			
                // The Region limits apply only while this flag is true.
                bool ret = KInternalUtils.ToBool(Module1.GoSurfaceEllipse_RegionEnabled(this.Handle));
GC.KeepAlive(this);return ret;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                KInternalUtils.Check(Module1.GoSurfaceEllipse_EnableRegion(this.Handle, value ? 1 : 0));GC.KeepAlive(this);}
        }
		
		/// <summary>
        /// Gets the tool's region of interest in three dimensions. <br/>
        /// These limits are used if the 'Enable Region' flag is set to True.
        /// </summary>
		public unsafe GoRegion3d Region
        {
            get 
			{
			
                // There is no setter; the region is changed through the object returned.
                GoRegion3d ret = KInternalUtils.ToObject<GoRegion3d>(Module1.GoSurfaceEllipse_Region(this.Handle));
GC.KeepAlive(this);return ret;
            }
        }
		
		/// <summary>
        /// Gets or sets the asymmetry-detection type.
        /// </summary>
		public unsafe GoBoxAsymmetryType AsymmetryDetectionType
        {
            get 
			{
			    // The asymmetry type is a struct with an integer Value and is shared with the box
			    // tool type; the code is passed through without checking.
			    GoBoxAsymmetryType ret = default(GoBoxAsymmetryType);
			
                int cvalue = Module1.GoSurfaceEllipse_AsymmetryDetectionType(this.Handle);
                ret.Value = cvalue;
GC.KeepAlive(this);return ret;
            }
            set
            {
                int cvalue;
                GoBoxAsymmetryType value2 = value;
                cvalue = value2.Value;
                // Check throws when the native library rejects the code, so the setting keeps its
                // old value.
                KInternalUtils.Check(Module1.GoSurfaceEllipse_SetAsymmetryDetectionType(this.Handle, cvalue));GC.KeepAlive(this);}
        }
		
		/// <summary>
        /// Gets the tool's major axis length measurement.
		/// </summary>
		public unsafe GoSurfaceEllipseMajor MajorMeasurement
        {
            get 
			{
			
                GoSurfaceEllipseMajor ret = KInternalUtils.ToObject<GoSurfaceEllipseMajor>(Module1.GoSurfaceEllipse_MajorMeasurement(this.Handle));
GC.KeepAlive(this);return ret;
            }
        }
		
		/// <summary>
        /// Gets the tool's minor axis length measurement.
		/// </summary>
		public unsafe GoSurfaceEllipseMinor MinorMeasurement
        {
            get 
			{
			
                GoSurfaceEllipseMinor ret = KInternalUtils.ToObject<GoSurfaceEllipseMinor>(Module1.GoSurfaceEllipse_MinorMeasurement(this.Handle));
GC.KeepAlive(this);return ret;
            }
        }
		
		/// <summary>
        /// Gets the tool's minor to major axis ratio measurement.
		/// </summary>
		public unsafe GoSurfaceEllipseRatio RatioMeasurement
        {
            get 
			{
			
                // The ratio is minor length over major length, e.g. 3 over 4 gives 0.75; it comes
                // from the native side and is not worked out here.
                GoSurfaceEllipseRatio ret = KInternalUtils.ToObject<GoSurfaceEllipseRatio>(Module1.GoSurfaceEllipse_RatioMeasurement(this.Handle));
GC.KeepAlive(this);return ret;
            }
        }
		
		/// <summary>
        /// Gets the tool's z angle measurement.
		/// </summary>
		public unsafe GoSurfaceEllipseZAngle ZAngleMeasurement
        {
            get 
			{
			
                GoSurfaceEllipseZAngle ret = KInternalUtils.ToObject<GoSurfaceEllipseZAngle>(Module1.GoSurfaceEllipse_ZAngleMeasurement(this.Handle));
GC.KeepAlive(this);return ret;
            }
        }
		
		/// <summary>
        /// Gets the tool's computed center point.
		/// </summary>
		public unsafe GoSurfaceEllipseCenterPoint Point
        {
            get 
			{
			
                // This property is named Point, not CenterPoint as in the other tools, though it
                // reads the native center point.
                GoSurfaceEllipseCenterPoint ret = KInternalUtils.ToObject<GoSurfaceEllipseCenterPoint>(Module1.GoSurfaceEllipse_CenterPoint(this.Handle));
GC.KeepAlive(this);return ret;
            }
        }
		
		/// <summary>
        /// Gets the tool's Major Axis Line.
		/// </summary>
		public unsafe GoSurfaceEllipseMajorAxisLine MajorAxisLine
        {
            get 
			{
			
                // The major and minor axis lines are separate measurement objects from the major
                // and minor lengths above.
                GoSurfaceEllipseMajorAxisLine ret = KInternalUtils.ToObject<GoSurfaceEllipseMajorAxisLine>(Module1.GoSurfaceEllipse_MajorAxisLine(this.Handle));
GC.KeepAlive(this);return ret;
            }
        }
		
		/// <summary>
        /// Gets the tool's minor axis line.
		/// </summary>
		public unsafe GoSurfaceEllipseMinorAxisLine MinorAxisLine
        {
            get 
			{
			
                GoSurfaceEllipseMinorAxisLine ret = KInternalUtils.ToObject<GoSurfaceEllipseMinorAxisLine>(Module1.GoSurfaceEllipse_MinorAxisLine(this.Handle));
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceEllipse_AsymmetryDetectionType(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceEllipse_CenterPoint(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceEllipse_EnableRegion(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceEllipse_MajorAxisLine(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceEllipse_MajorMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceEllipse_MinorAxisLine(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceEllipse_MinorMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceEllipse_RatioMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceEllipse_Region(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSurfaceEllipse_RegionEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceEllipse_SetAsymmetryDetectionType(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceEllipse_ZAngleMeasurement(IntPtr self);
        internal static IntPtr __imp_xxGoSurfaceEllipse_type;
    }
}
