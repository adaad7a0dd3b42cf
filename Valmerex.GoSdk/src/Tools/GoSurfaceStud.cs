using Valmerex.Zen;
using Valmerex.Zen.Data;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;
using System;

namespace Valmerex.GoSdk.Tools
{
    /// <summary>
    /// A stud tool for surfaces.
    /// </summary>
    public class GoSurfaceStud : GoSurfaceTool
    {
        #region Constants

        /// <summary>
        /// The max number of ref regions the GoSurfaceStud can have.
        /// </summary>
        public const long MaxRefRegions = 2;

        #endregion // Constants

        #region Properties

        /// <summary> See base class documentation.</summary>
        protected override KRefStyle InternalDefaultRefStyle => DefaultRefStyle;

        /// <summary>
        /// Static method returning a type representing the type of this object.
        /// </summary>
        public static KType KTypeId => new KType(Module1.xxGoSurfaceStud_type());

        /// <summary>
        /// Gets the default <see cref="KRefStyle">reference style</see> of the class.
        /// </summary>
        /// <value>The default <see cref="KRefStyle">reference style</see> of the class.</value>
        public static KRefStyle DefaultRefStyle => KRefStyle.Internal;

        #endregion // Properties

        #region Constructor

        /// <summary>
        /// Initializes a new instance of <see cref="GoSurfaceStud"/>.
        /// </summary>
        public GoSurfaceStud(System.IntPtr handle) : base(handle) { }

        #endregion // Constructor

        #region Methods

        /// <summary>
        /// Gets or sets the radius of the stud.
        /// </summary>
        /// <value>The radius, in millimeters.</value>
        public double StudRadius
        {
            // The native call reads through Handle, so GC.KeepAlive follows every call to keep
            // this wrapper reachable until the call returns; otherwise a finalizer could release
            // the handle mid-call.
            get
            {
                // Returns the value the native tool holds; no range check is done on the managed
                // side.
                var ret = Module1.GoSurfaceStud_StudRadius(Handle);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                // Check turns a failing native status into an exception, so a rejected radius
                // leaves the tool unchanged and surfaces to the caller.
                KInternalUtils.Check(Module1.GoSurfaceStud_SetStudRadius(Handle, value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Gets or sets the height of the stud.
        /// </summary>
        /// <value>The height, in millimeters.</value>
        public double StudHeight
        {
            get
            {
                // Read straight from the native tool on each access; nothing is cached here.
                var ret = Module1.GoSurfaceStud_StudHeight(Handle);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                // Any value the native side refuses fails through Check instead of being silently
                // ignored.
                KInternalUtils.Check(Module1.GoSurfaceStud_SetStudHeight(Handle, value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Gets or sets the estimated height of the base for the full circle of 360 degrees about the Z-axis.
        /// </summary>
        /// <value>The height, in millimeters.</value>
        public double BaseHeight
        {
            get
            {
                // Fetched fresh on every read, so it reflects any change made by another wrapper
                // of the same tool.
                var ret = Module1.GoSurfaceStud_BaseHeight(Handle);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                // Status is checked so that an out-of-range base height raises rather than being
                // dropped.
                KInternalUtils.Check(Module1.GoSurfaceStud_SetBaseHeight(Handle, value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Gets or sets the estimated height of the stud's tip for the full circle of 360 degrees about the Z-axis.
        /// </summary>
        /// <value>The height, in millimeters.</value>
        public double TipHeight
        {
            get
            {
                // No managed copy is kept; each read goes to the native tool.
                var ret = Module1.GoSurfaceStud_TipHeight(Handle);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                // Check raises on a failing status, so the caller learns when the tip height was
                // not applied.
                KInternalUtils.Check(Module1.GoSurfaceStud_SetTipHeight(Handle, value));
                GC.KeepAlive(this);
            }
        }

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
            get
            {
                // The native flag is an integer; ToBool maps it to a bool for callers.
                var ret = KInternalUtils.ToBool(Module1.GoSurfaceStud_RegionEnabled(Handle));
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                // The native API takes an integer flag, so true is passed as 1 and false as 0.
                KInternalUtils.Check(Module1.GoSurfaceStud_EnableRegion(Handle, value ? 1 : 0));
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
                // Wraps the native region object; the returned wrapper refers to the tool's own
                // region rather than a detached value.
                var ret = KInternalUtils.ToObject<GoRegion3d>(Module1.GoSurfaceStud_Region(Handle));
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Gets or sets whether the tool uses its reference regions.
        /// </summary>
        /// <value><c>true</c> if the tool uses its reference regions; otherwise, <c>false</c>.</value>
        /// <remarks>
        /// A tool's reference regions allows the sensor to discard data outside the defined reference regions, similar to setting a sensor-wide data mask.
        ///<para/>
        /// The default value of <see cref="RefRegionsEnabled"/> is <c>false</c> so that by default tools use all data provided.
        ///<para/>
        /// Set this property to <c>true</c> to enable the tool to use the reference regions to ignore data.
        /// </remarks>
        public bool RefRegionsEnabled
        {
            get
            {
                // Converts the native integer flag to bool.
                var ret = KInternalUtils.ToBool(Module1.GoSurfaceStud_RefRegionsEnabled(Handle));
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                // Passed as 1 or 0 because the native setter takes an integer flag.
                KInternalUtils.Check(Module1.GoSurfaceStud_EnableRefRegions(Handle, value ? 1 : 0));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Gets or sets the number of reference regions.
        /// </summary>
        /// <value>The count.</value>
        /// <remarks>
        /// Applicable only if the tool <see cref="RefRegionsEnabled"/> property is <c>true</c>.
        /// </remarks>
        public long RefRegionCount
        {
            get
            {
                // The native count is unsigned and is cast to long for the public API.
                var ret = Module1.GoSurfaceStud_RefRegionCount(Handle);
                GC.KeepAlive(this);
                return (long)ret;
            }
            set
            {
                // The long is cast to ulong, so a negative count becomes a very large unsigned
                // value before reaching the native side, where Check reports any rejection;
                // MaxRefRegions is 2.
                KInternalUtils.Check(Module1.GoSurfaceStud_SetRefRegionCount(Handle, (ulong)value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Gets the reference region at the specified index where index is between zero and <see cref="RefRegionCount"/> minus one. Indices shift when any reference region is inserted or removed.
        /// </summary>
        /// <param name="index">The zero-based index of the reference region to retrieve.</param>
        /// <returns>The <see cref="GoSurfaceRegion2d"/> object to be retrieved.</returns>
        /// <remarks>
        /// Applicable only if the tool <see cref="RefRegionsEnabled"/> property is <c>true</c>.
        /// </remarks>
        public GoSurfaceRegion2d GetRefRegion(long index)
        {
            // The index is cast to ulong, so a negative index wraps to a huge value instead of
            // being caught here; valid indices run from 0 to RefRegionCount minus 1.
            var ret = KInternalUtils.ToObject<GoSurfaceRegion2d>(Module1.GoSurfaceStud_RefRegionAt(Handle, (ulong)index));
            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// Gets or sets whether the tool uses automatic tilt compensation.
        /// </summary>
        /// <value><c>true</c> if the tool uses automatic tilt compensation; otherwise, <c>false</c>.</value>
        /// <remarks>
        /// Automatic tilt correction accounts for unwanted tilt affecting a tool's measurements.
        ///<para/>
        /// The default value of <see cref="AutoTiltEnabled"/> is <c>false</c> so that by default tools use the data provided.
        ///<para/>
        /// Set this property to <c>true</c> to cause the tool to apply its tilt correction to the data provided.
        /// </remarks>
        public bool AutoTiltEnabled
        {
            get
            {
                // Converts the native integer flag to bool.
                var ret = KInternalUtils.ToBool(Module1.GoSurfaceStud_AutoTiltEnabled(Handle));
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                // The native setter takes 1 for on and 0 for off.
                KInternalUtils.Check(Module1.GoSurfaceStud_EnableAutoTilt(Handle, value ? 1 : 0));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Gets or sets the automatic tilt angle about the X-axis.
        /// </summary>
        /// <value>The angle in degrees.</value>
        public double TiltXAngle
        {
            get
            {
                // Angle in degrees as held by the native tool.
                var ret = Module1.GoSurfaceStud_TiltXAngle(Handle);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                // Check raises on a failing status from the native setter.
                KInternalUtils.Check(Module1.GoSurfaceStud_SetTiltXAngle(Handle, value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Gets or sets the automatic tilt angle about the Y-axis.
        /// </summary>
        /// <value>The angle in degrees.</value>
        public double TiltYAngle
        {
            get
            {
                // Angle in degrees as held by the native tool.
                var ret = Module1.GoSurfaceStud_TiltYAngle(Handle);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                // Check raises on a failing status from the native setter.
                KInternalUtils.Check(Module1.GoSurfaceStud_SetTiltYAngle(Handle, value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Gets the base X-coordinate measurement.
        /// </summary>
        /// <value>The base X-coordinate measurement.</value>
        /// <remarks>
        /// The <see cref="GoSurfaceStudBaseX"/> object's <see cref="GoSurfaceStudBaseX.Value"/> property gives the X-coordinate in millimeters.
        /// </remarks>
        public GoSurfaceStudBaseX BaseXMeasurement
        {
            get
            {
                // Each read wraps the native measurement object of this tool in a managed wrapper.
                var ret = KInternalUtils.ToObject<GoSurfaceStudBaseX>(Module1.GoSurfaceStud_BaseXMeasurement(Handle));
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Gets the base Y-coordinate measurement.
        /// </summary>
        /// <value>The base Y-coordinate measurement.</value>
        public GoSurfaceStudBaseY BaseYMeasurement
        {
            get
            {
                // Wraps the tool's native base Y measurement.
                var ret = KInternalUtils.ToObject<GoSurfaceStudBaseY>(Module1.GoSurfaceStud_BaseYMeasurement(Handle));
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Gets the base Z-coordinate measurement.
        /// </summary>
        /// <value>The base Z-coordinate measurement.</value>
        public GoSurfaceStudBaseZ BaseZMeasurement
        {
            get
            {
                // Wraps the tool's native base Z measurement.
                var ret = KInternalUtils.ToObject<GoSurfaceStudBaseZ>(Module1.GoSurfaceStud_BaseZMeasurement(Handle));
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Gets the tip X-coordinate measurement.
        /// </summary>
        /// <value>The tip X-coordinate measurement.</value>
        public GoSurfaceStudTipX TipXMeasurement
        {
            get
            {
                // Wraps the tool's native tip X measurement.
                var ret = KInternalUtils.ToObject<GoSurfaceStudTipX>(Module1.GoSurfaceStud_TipXMeasurement(Handle));
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Gets the tip Y-coordinate measurement.
        /// </summary>
        /// <value>The tip Y-coordinate measurement.</value>
        public GoSurfaceStudTipY TipYMeasurement
        {
            get
            {
                // Wraps the tool's native tip Y measurement.
                var ret = KInternalUtils.ToObject<GoSurfaceStudTipY>(Module1.GoSurfaceStud_TipYMeasurement(Handle));
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Gets the tip Z-coordinate measurement.
        /// </summary>
        /// <value>The tip Z-coordinate measurement.</value>
        public GoSurfaceStudTipZ TipZMeasurement
        {
            get
            {
                // Wraps the tool's native tip Z measurement.
                var ret = KInternalUtils.ToObject<GoSurfaceStudTipZ>(Module1.GoSurfaceStud_TipZMeasurement(Handle));
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Gets the radius measurement.
        /// </summary>
        /// <value>The radius measurement.</value>
        /// <remarks>
        /// The <see cref="GoSurfaceStudRadius"/> object's <see cref="GoSurfaceStudRadius.Value"/> property gives the radius in millimeters.
        /// </remarks>
        public GoSurfaceStudRadius RadiusMeasurement
        {
            get
            {
                // Wraps the tool's native radius measurement.
                var ret = KInternalUtils.ToObject<GoSurfaceStudRadius>(Module1.GoSurfaceStud_RadiusMeasurement(Handle));
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Gets the tip point measurement.
        /// </summary>
        /// <value>The tip point measurement.</value>
        /// <remarks>
        /// The <see cref="GoSurfaceStudTipPoint"/> object's <see cref="GoSurfaceStudTipPoint.Coordinates"/> property gives the tip (X,Y,Z) coordinates in millimeters.
        /// </remarks>
        public GoSurfaceStudTipPoint TipPoint
        {
            get
            {
                // Wraps the tool's native tip point, which reports X, Y and Z together in
                // millimeters.
                var ret = KInternalUtils.ToObject<GoSurfaceStudTipPoint>(Module1.GoSurfaceStud_TipPoint(Handle));
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Gets the base point measurement.
        /// </summary>
        /// <value>The base point measurement.</value>
        /// <remarks>
        /// The <see cref="GoSurfaceStudBasePoint"/> object's <see cref="GoSurfaceStudBasePoint.Coordinates"/> property gives the base (X,Y,Z) coordinates in millimeters.
        /// </remarks>
        public GoSurfaceStudBasePoint BasePoint
        {
            get
            {
                // Wraps the tool's native base point, which reports X, Y and Z together in
                // millimeters.
                var ret = KInternalUtils.ToObject<GoSurfaceStudBasePoint>(Module1.GoSurfaceStud_BasePoint(Handle));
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSurfaceStud_AutoTiltEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSurfaceStud_BaseHeight(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceStud_BasePoint(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceStud_BaseXMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceStud_BaseYMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceStud_BaseZMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceStud_EnableAutoTilt(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceStud_EnableRefRegions(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceStud_EnableRegion(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceStud_RadiusMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceStud_RefRegionAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoSurfaceStud_RefRegionCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSurfaceStud_RefRegionsEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceStud_Region(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSurfaceStud_RegionEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceStud_SetBaseHeight(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceStud_SetRefRegionCount(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceStud_SetStudHeight(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceStud_SetStudRadius(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceStud_SetTiltXAngle(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceStud_SetTiltYAngle(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceStud_SetTipHeight(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSurfaceStud_StudHeight(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSurfaceStud_StudRadius(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSurfaceStud_TiltXAngle(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSurfaceStud_TiltYAngle(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSurfaceStud_TipHeight(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceStud_TipPoint(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceStud_TipXMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceStud_TipYMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceStud_TipZMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoSurfaceStud_type")] internal static extern IntPtr xxGoSurfaceStud_type();
    }
}
