using System;

using Valmerex.Zen;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;
using Valmerex.GoSdk;

namespace Valmerex.GoSdk.Tools
{
    /// <summary>
    /// Represents the centroid X*Z coordinates measurement for the line found by a profile X measure tool.
    /// </summary>
    public class GoProfileXLineZ : GoMeasurement
    {
        /// <summary>
        /// Wraps a native measurement handle that already exists. Instances are normally obtained
        /// through the owning tool's property.
        /// </summary>
        public GoProfileXLineZ(IntPtr handle) : base(handle)
        {
        }

        /// <inheritdoc/>
        protected override Valmerex.Zen.KRefStyle InternalDefaultRefStyle => DefaultRefStyle;

        /// <summary>
        /// Gets this type's runtime type identifier.
        /// </summary>
        public unsafe static KType KTypeId
        {
            get
            {
                // The import slot holds the address of the native type variable. Dereferencing it
                // reads the type handle afresh on every access instead of caching it in a static
                // field.
                var tmp = new KType(new IntPtr(*(long*)Module1.__imp_xxGoProfileXLineZ_type));
                return tmp;
            }
        }

        /// <summary>
        /// Gets the default value for the <see cref="KRef.RefStyle"/> property.
        /// </summary>
        public static KRefStyle DefaultRefStyle => KRefStyle.Weak;
    }

    /// <summary>
    /// Represents the measurement of whether the line is found by a profile X measure tool.
    /// </summary>
    public class GoProfileXLineValidity : GoMeasurement
    {
        /// <summary>
        /// Wraps a native measurement handle that already exists. No native object is created here.
        /// </summary>
        public GoProfileXLineValidity(IntPtr handle) : base(handle)
        {
        }

        /// <inheritdoc/>
        protected override Valmerex.Zen.KRefStyle InternalDefaultRefStyle => DefaultRefStyle;

        /// <summary>
        /// Gets this type's runtime type identifier.
        /// </summary>
        public unsafe static KType KTypeId
        {
            get
            {
                // Reads the type handle through the import slot on each access, as in
                // GoProfileXLineZ.
                var tmp = new KType(new IntPtr(*(long*)Module1.__imp_xxGoProfileXLineValidity_type));
                return tmp;
            }
        }

        /// <summary>
        /// Gets the default value for the <see cref="KRef.RefStyle"/> property.
        /// </summary>
        public static KRefStyle DefaultRefStyle => KRefStyle.Weak;
    }

    /// <summary>
    /// Represents a profile X Line tool. 
    /// </summary>
    public class GoProfileXLine : GoProfileTool
    {
        /// <summary>
        /// Wraps a native tool handle that already exists. No native object is created here.
        /// </summary>
        public GoProfileXLine(IntPtr handle) : base(handle)
        {
        }

        /// <inheritdoc/>
        protected override Valmerex.Zen.KRefStyle InternalDefaultRefStyle => DefaultRefStyle;

        /// <summary>
        /// Gets this type's runtime type identifier.
        /// </summary>
        public unsafe static KType KTypeId
        {
            get
            {
                // Reads the type handle through the import slot on each access, as in the
                // measurement classes.
                var tmp = new KType(new IntPtr(*(long*)Module1.__imp_xxGoProfileXLine_type));
                return tmp;
            }
        }

        /// <summary>
        /// Gets the default value for the <see cref="KRef.RefStyle"/> property.
        /// </summary>
        public static KRefStyle DefaultRefStyle => KRefStyle.Weak;

        /// <summary>
        /// Gets or sets a semaphore true/false value that signifies whether a region is
        /// being used (i.e. true).
        /// </summary>
        /// <remarks>
        /// False means the full range of the sensor will be used.
        /// </remarks> 
        public bool RegionEnabled
        {
            // The native getter returns a byte flag, which ToBool converts. No status is returned
            // here, so there is nothing to check.
            get => KInternalUtils.ToBool(Module1.GoProfileXLine_RegionEnabled(this.Handle));
            // The native setter takes a byte flag, 1 for true and 0 for false. Check turns a
            // failing status into an exception, so a rejected change never passes silently.
            set => KInternalUtils.Check(Module1.GoProfileXLine_EnableRegion(this.Handle, value ? (byte)1 : (byte)0));
        }

        /// <summary>
        /// Get the defined region that will be used on profiles sent to the tool.
        /// </summary>
        /// <remarks>
        /// Get the region via this property and then modify it.
        /// Setting a new region directly is not supported.
        /// </remarks>
        public GoProfileRegion Region => KInternalUtils.ToObject<GoProfileRegion>(Module1.GoProfileXLine_Region(this.Handle));

        /// <summary>
        /// Gets or sets a double value representing the max speed across the part (in meters x time)
        /// that the device can process.
        /// </summary>
        /// <remarks>
        /// If the device does not support this property a KEnumParamNotSupportedError
        /// will be thrown.
        /// </remarks> 
        public double MaxTrackingSpeed

        {
            // The value comes straight back from the native call with no status check, so the
            // getter itself never throws on a failing status.
            get => Module1.GoProfileXLine_MaxTrackingSpeed(this.Handle);
            // Check raises the native status as an exception. This is how a device without this
            // setting reports the KEnumParamNotSupportedError named above.
            set => KInternalUtils.Check(Module1.GoProfileXLine_SetMaxTrackingSpeed(this.Handle, value));
        }

        /// <summary>
        /// Gets a <see cref="GoProfileXLineZ"/> object that represents the centroid X*Z coordinates for the line found by the profile X measure tool (null if no measurement).
        /// </summary>
        public GoProfileXLineZ ZMeasurement => KInternalUtils.ToObject<GoProfileXLineZ>(Module1.GoProfileXLine_ZMeasurement(this.Handle));

        /// <summary>
        /// Gets a <see cref="GoProfileXLineValidity"/> object that represents whether the line was found by the profile X measure tool (null if no measurement).
        /// </summary>
        public GoProfileXLineValidity ValidityMeasurement => KInternalUtils.ToObject<GoProfileXLineValidity>(Module1.GoProfileXLine_ValidityMeasurement(this.Handle));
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileXLine_EnableRegion(IntPtr self, byte value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoProfileXLine_MaxTrackingSpeed(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileXLine_Region(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoProfileXLine_RegionEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileXLine_SetMaxTrackingSpeed(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileXLine_ValidityMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileXLine_ZMeasurement(IntPtr self);
        internal static unsafe void** __imp_xxGoProfileXLine_type = (void**)-1;
        internal static unsafe void** __imp_xxGoProfileXLineValidity_type = (void**)-1;
        internal static unsafe void** __imp_xxGoProfileXLineZ_type = (void**)-1;
    }
}
