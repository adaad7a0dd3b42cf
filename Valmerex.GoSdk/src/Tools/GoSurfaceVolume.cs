using Valmerex.Zen;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;
using System;

namespace Valmerex.GoSdk.Tools
{
    /// <summary>
    /// A volume tool for surfaces.
    /// </summary>
    public class GoSurfaceVolume : GoSurfaceTool
    {
        #region Properties

        /// <summary> See base class documentation.</summary>
        protected override KRefStyle InternalDefaultRefStyle => DefaultRefStyle;

        /// <summary>
        /// Static method returning a type representing the type of this object.
        /// </summary>
        public static KType KTypeId => new KType(Module1.xxGoSurfaceVolume_type());

        /// <summary>
        /// Gets the default <see cref="KRefStyle">reference style</see> of the class.
        /// </summary>
        /// <value>The default <see cref="KRefStyle">reference style</see> of the class.</value>
        public static KRefStyle DefaultRefStyle => KRefStyle.Internal;

        #endregion // Properties

        #region Constructor

        /// <summary>
        /// Initializes a new instance of <see cref="GoSurfaceVolume"/>.
        /// </summary>
        public GoSurfaceVolume(System.IntPtr handle) : base(handle) { }

        #endregion // Constructor

        #region Methods

        /// <summary>
        /// Gets or sets whether the tool uses its region.
        /// </summary>
        /// <value><c>true</c> if the tool uses its region; otherwise, <c>false</c>.</value>
        /// <remarks>
        /// A tool's <see cref="Region"/> allows the sensor to discard data outside the defined region, similar to setting a sensor-wide data mask.
        ///<para/>
        /// The default value of <see cref="RegionEnabled"/> is <c>false</c> so that by default tools use all data provided.
        ///<para/>
        /// Set this property to <c>true</c> to enable the tool to use the region to ignore data.
        /// </remarks>
        public bool RegionEnabled
        {
            // The region flag is read each time from the native tool.
            get
            {
                // Converts the native integer flag to bool.
                var ret = KInternalUtils.ToBool(Module1.GoSurfaceVolume_RegionEnabled(Handle));
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                // The native setter takes an integer flag, so true is passed as 1 and false as 0.
                KInternalUtils.Check(Module1.GoSurfaceVolume_EnableRegion(Handle, value ? 1 : 0));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Gets the region used by the tool.
        /// Applicable only if <see cref="RegionEnabled"/> is <c>true</c>.
        /// </summary>
        /// <value>The region in millimeters.</value>
        /// <remarks>
        /// A tool's <see cref="Region"/> allows the sensor to discard data outside the defined region, similar to setting a sensor-wide data mask.
        ///<para/>
        /// The default value of <see cref="RegionEnabled"/> is <c>false</c> so that by default tools use all data provided.
        ///<para/>
        /// Set the <see cref="RegionEnabled"/> property to <c>true</c> to enable the tool to use the region to ignore data.
        /// </remarks>
        public GoRegion3d Region
        {
            get
            {
                // Returns a wrapper over the tool's own native region object.
                var ret = KInternalUtils.ToObject<GoRegion3d>(Module1.GoSurfaceVolume_Region(Handle));
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Gets the volume measurement.
        /// </summary>
        /// <value>The volume measurement.</value>
        /// <remarks>
        /// The <see cref="GoSurfaceVolumeVolume"/> object's <see cref="GoSurfaceVolumeVolume.Value"/> property gives the volume in cubic millimeters.
        /// </remarks>
        public GoSurfaceVolumeVolume VolumeMeasurement
        {
            get
            {
                // Wraps the native volume measurement; its value is in cubic millimeters.
                var ret = KInternalUtils.ToObject<GoSurfaceVolumeVolume>(Module1.GoSurfaceVolume_VolumeMeasurement(Handle));
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Gets the area measurement.
        /// </summary>
        /// <value>The area measurement.</value>
        /// <remarks>
        /// The <see cref="GoSurfaceVolumeArea"/> object's <see cref="GoSurfaceVolumeArea.Value"/> property gives the area in square millimeters.
        /// </remarks>
        public GoSurfaceVolumeArea AreaMeasurement
        {
            get
            {
                // Wraps the native area measurement; its value is in square millimeters.
                var ret = KInternalUtils.ToObject<GoSurfaceVolumeArea>(Module1.GoSurfaceVolume_AreaMeasurement(Handle));
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Gets the thickness measurement.
        /// </summary>
        /// <value>The thickness measurement.</value>
        /// <remarks>
        /// The <see cref="GoSurfaceVolumeThickness"/> object's <see cref="GoSurfaceVolumeThickness.Value"/> property gives the thickness in millimeters.
        /// </remarks>
        public GoSurfaceVolumeThickness ThicknessMeasurement
        {
            get
            {
                // Wraps the native thickness measurement; its value is in millimeters.
                var ret = KInternalUtils.ToObject<GoSurfaceVolumeThickness>(Module1.GoSurfaceVolume_ThicknessMeasurement(Handle));
                GC.KeepAlive(this);
                return ret;
            }
        }

        #endregion // Methods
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceVolume_AreaMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceVolume_EnableRegion(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceVolume_Region(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSurfaceVolume_RegionEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceVolume_ThicknessMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceVolume_VolumeMeasurement(IntPtr self);
    }
}
