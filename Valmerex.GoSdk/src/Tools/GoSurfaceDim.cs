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
	/// The Surface Dimension tool measures the dimensions between a reference feature and a feature.
    /// </summary>
	public class GoSurfaceDim : GoSurfaceTool
	{


        /// <summary>
        /// Gets the default reference style of the receiver.
        /// </summary>
        protected override KRefStyle InternalDefaultRefStyle
		{
			get
			{
                // Gives the base class the static default that controls how the wrapper keeps its
                // native object alive.
                KRefStyle ret = DefaultRefStyle;
                GC.KeepAlive(this);return ret;
			}
		}


        /// <summary>
        /// Gets the static KType for the GoSurfaceDim class.
        /// </summary>
        public static KType KTypeId
        {
            get 
			{
                // The imported symbol holds the address of the native type pointer, so the pointer
                // is read once more to get the type.
                IntPtr symbol = Module1.__imp_xxGoSurfaceDim_type;
                return new KType(Marshal.ReadIntPtr(symbol));
            }
        }

        /// <summary>
        /// Gets the default reference style of the GoSurfaceDim class.
        /// </summary>
        public static KRefStyle DefaultRefStyle
		{
			get
			{
				return KRefStyle.Default;
			}
		}
		
		
		/// <summary>
        /// Initializes a new instance of the <see cref="GoSurfaceDim"/> class.
        /// </summary>
        /// <param name="handle">Handle to external resource.</param>
		public GoSurfaceDim(IntPtr handle)
			: base(handle)
		{
		}
		

		/// <summary>
        /// Gets the tool's reference measured feature.
		/// </summary>
		public unsafe GoSurfaceFeature RefFeature
        {
            get 
			{
			
                // RefFeature and Feature have no setters; their settings are changed through the
                // feature objects these getters return.
                GoSurfaceFeature ret = KInternalUtils.ToObject<GoSurfaceFeature>(Module1.GoSurfaceDim_RefFeature(this.Handle));
GC.KeepAlive(this);return ret;
            }
        }
		
		/// <summary>
        /// Gets the tool's measured feature.
		/// </summary>
		public unsafe GoSurfaceFeature Feature
        {
            get 
			{
			
                // Together with RefFeature this forms the pair that every Dim measurement below
                // compares.
                GoSurfaceFeature ret = KInternalUtils.ToObject<GoSurfaceFeature>(Module1.GoSurfaceDim_Feature(this.Handle));
GC.KeepAlive(this);return ret;
            }
        }
		
		/// <summary>
        /// Gets the tool's width measurement.
		/// </summary>
		public unsafe GoSurfaceDimWidth WidthMeasurement
        {
            get 
			{
			
                // Width, height and length are separate measurement objects, each with its own
                // settings on the native side.
                GoSurfaceDimWidth ret = KInternalUtils.ToObject<GoSurfaceDimWidth>(Module1.GoSurfaceDim_WidthMeasurement(this.Handle));
GC.KeepAlive(this);return ret;
            }
        }
		
		/// <summary>
        /// Gets the tool's height measurement.
		/// </summary>
		public unsafe GoSurfaceDimHeight HeightMeasurement
        {
            get 
			{
			
                GoSurfaceDimHeight ret = KInternalUtils.ToObject<GoSurfaceDimHeight>(Module1.GoSurfaceDim_HeightMeasurement(this.Handle));
GC.KeepAlive(this);return ret;
            }
        }
		
		/// <summary>
        /// Gets the tool's length measurement.
		/// </summary>
		public unsafe GoSurfaceDimLength LengthMeasurement
        {
            get 
			{
			
                GoSurfaceDimLength ret = KInternalUtils.ToObject<GoSurfaceDimLength>(Module1.GoSurfaceDim_LengthMeasurement(this.Handle));
GC.KeepAlive(this);return ret;
            }
        }
		
		/// <summary>
        /// Gets the tool's distance measurement.
		/// </summary>
		public unsafe GoSurfaceDimDistance DistanceMeasurement
        {
            get 
			{
			
                GoSurfaceDimDistance ret = KInternalUtils.ToObject<GoSurfaceDimDistance>(Module1.GoSurfaceDim_DistanceMeasurement(this.Handle));
GC.KeepAlive(this);return ret;
            }
        }
		
		/// <summary>
        /// Gets the tool's plane distance measurement.
		/// </summary>
		public unsafe GoSurfaceDimPlaneDistance PlaneDistanceMeasurement
        {
            get 
			{
			
                // Plane distance is reported apart from plain distance, each under its own native
                // getter.
                GoSurfaceDimPlaneDistance ret = KInternalUtils.ToObject<GoSurfaceDimPlaneDistance>(Module1.GoSurfaceDim_PlaneDistanceMeasurement(this.Handle));
GC.KeepAlive(this);return ret;
            }
        }
		
		/// <summary>
        /// Gets the tool's centerX measurement.
		/// </summary>
		public unsafe GoSurfaceDimCenterX CenterXMeasurement
        {
            get 
			{
			
                // CenterX, CenterY and CenterZ are separate measurements; CenterPoint below gives
                // the same point as one object.
                GoSurfaceDimCenterX ret = KInternalUtils.ToObject<GoSurfaceDimCenterX>(Module1.GoSurfaceDim_CenterXMeasurement(this.Handle));
GC.KeepAlive(this);return ret;
            }
        }
		
		/// <summary>
        /// Gets the tool's centerY measurement.
		/// </summary>
		public unsafe GoSurfaceDimCenterY CenterYMeasurement
        {
            get 
			{
			
                GoSurfaceDimCenterY ret = KInternalUtils.ToObject<GoSurfaceDimCenterY>(Module1.GoSurfaceDim_CenterYMeasurement(this.Handle));
GC.KeepAlive(this);return ret;
            }
        }
		
		/// <summary>
        /// Gets the tool's centerZ measurement.
		/// </summary>
		public unsafe GoSurfaceDimCenterZ CenterZMeasurement
        {
            get 
			{
			
                GoSurfaceDimCenterZ ret = KInternalUtils.ToObject<GoSurfaceDimCenterZ>(Module1.GoSurfaceDim_CenterZMeasurement(this.Handle));
GC.KeepAlive(this);return ret;
            }
        }
		
		/// <summary>
        /// Gets the tool's center point measurement {X, Y and Z}.
		/// </summary>
		public unsafe GoSurfaceDimensionCenterPoint CenterPoint
        {
            get 
			{
			
                // The type name here is GoSurfaceDimensionCenterPoint, unlike the GoSurfaceDim
                // prefix on the other result types.
                GoSurfaceDimensionCenterPoint ret = KInternalUtils.ToObject<GoSurfaceDimensionCenterPoint>(Module1.GoSurfaceDim_CenterPoint(this.Handle));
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceDim_CenterPoint(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceDim_CenterXMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceDim_CenterYMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceDim_CenterZMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceDim_DistanceMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceDim_Feature(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceDim_HeightMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceDim_LengthMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceDim_PlaneDistanceMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceDim_RefFeature(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceDim_WidthMeasurement(IntPtr self);
        internal static IntPtr __imp_xxGoSurfaceDim_type;
    }
}
