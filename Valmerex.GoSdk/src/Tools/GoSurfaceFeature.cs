/*
 * Wraps a native surface feature and exposes its feature type, an on/off switch for its region,
 * and the GoRegion3d that the switch governs. FeatureType crosses the native boundary as an int
 * stored in GoSurfaceFeatureType.Value. RegionEnabled is read as a byte and written as 1 or 0.
 * Region has no setter, so the region is adjusted through the returned GoRegion3d wrapper. Each
 * setter passes its native status to KInternalUtils.Check.
 */
namespace Valmerex.GoSdk.Tools
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Valmerex.Zen;
    using Valmerex.Zen.Data;
    using Valmerex.Zen.Io;
    using Valmerex.Zen.Utils;
    using Valmerex.Zen.Utils.Internal;

    /// <summary>
    /// <para>Locates a feature in 3D space, optionally limited to a <c>GoRegion3d</c>.</para>
    /// </summary>
    public partial class GoSurfaceFeature : KObject
    {
        /// <summary>
        /// Forwards the class-wide DefaultRefStyle to the base class.
        /// </summary>
        override protected KRefStyle InternalDefaultRefStyle
        {
            get
            {
                var __result__ = DefaultRefStyle;
                GC.KeepAlive(this);
                return __result__;
            }
        }



        /// <summary>
        /// <para>Gets the type object of this <c>GoSurfaceFeature</c> class.</para>
        /// </summary>
        public static KType KTypeId
        {
            get
            {
                unsafe
{
// Turns the exported type pointer into an IntPtr, via a long* cast, for KType, without touching
// any instance.
var ___result = xxGoSurfaceFeature_type;
var ____result = new IntPtr((long*)___result);
var _____result = new KType(____result);
return _____result;
}
            }
        }



        /// <summary>
        /// <para>Gets the default reference style of this <c>GoSurfaceFeature</c> class.</para>
        /// </summary>
        public static KRefStyle DefaultRefStyle
        {
            get
            {
                // Returns the zero value of KRefStyle.
                var __ret__ = default(KRefStyle);
                return __ret__;
            }
        }



        /// <summary>
        /// <para>Constructor.  Use derived class or sibling method to construct.</para>
        /// </summary>
        /// <param name="handle">An instance handle.</param>
        public GoSurfaceFeature(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// <para>Gets or sets the type of this surface feature.</para>
        /// </summary>
        public unsafe GoSurfaceFeatureType FeatureType
        {
            get
            {
                // Starts from a default GoSurfaceFeatureType and copies the raw native int into
                // Value. For example, a native 2 gives Value 2, with no check here that 2 is a
                // defined type.
                var ___result = default(GoSurfaceFeatureType);
var _tmp_result = GoSurfaceFeature_Type(Handle);
___result.Value = _tmp_result;
var ____result = (___result);
GC.KeepAlive(this);
return ____result;
}

            set
            {
                // Reverses the getter by sending value.Value as the int argument, so reading
                // FeatureType and writing it back sends the same int.
                GoSurfaceFeatureType __local_arg1 = value;
var __tmp_arg1 = __local_arg1.Value;
var __arg0 = Handle;
int __arg1 = __tmp_arg1;
var __ret = GoSurfaceFeature_SetType(__arg0, __arg1);
// The native setter's int status goes to KInternalUtils.Check rather than being dropped.
KInternalUtils.Check( __ret );
GC.KeepAlive(this);
}
        }

        /// <summary>
        /// <para>Gets or sets whether the contained <see cref="Valmerex.GoSdk.Tools.GoSurfaceFeature.Region"/> property should be used.</para>
        /// </summary>
        public unsafe bool RegionEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
get
            {
                // The flag arrives as a single byte and is converted by KInternalUtils.ToBool.
                var __result = GoSurfaceFeature_RegionEnabled(Handle);
                var ___result = KInternalUtils.ToBool(__result);
                GC.KeepAlive(this);
                return ___result;
            }

            [param: MarshalAs(UnmanagedType.U1)]
set
            {
                var __arg0 = Handle;
                // Maps true to 1 and false to 0. For example, RegionEnabled = true calls
                // GoSurfaceFeature_EnableRegion(Handle, 1).
                int __arg1 = value ? 1 : 0;
                var __ret = GoSurfaceFeature_EnableRegion(__arg0, __arg1);
                KInternalUtils.Check( __ret );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// <para>Gets the <see cref="Valmerex.GoSdk.Tools.GoRegion3d"/> instance associated with this surface feature.</para>
        /// </summary>
        public unsafe GoRegion3d Region
        {
            get
            {
                // KInternalUtils.ToObject wraps the returned IntPtr as a GoRegion3d, so X, Y, Z,
                // sizes and ZAngle set on it act on the native region this feature returned.
                var ___result = KInternalUtils.ToObject<GoRegion3d>(GoSurfaceFeature_Region(Handle));
// Keeps the feature wrapper reachable until the region pointer has been obtained and wrapped.
GC.KeepAlive(this);
return ___result;
}
        }
    }
}

namespace Valmerex.GoSdk.Tools
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen;
    using Valmerex.Zen.Utils.Internal;

    unsafe partial class GoSurfaceFeature
    {
        /// <summary>
        /// Takes the flag as an int, matching the 1 or 0 built by the RegionEnabled setter.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceFeature_EnableRegion(IntPtr self, int value);
        /// <summary>
        /// Returns the region as an IntPtr, which Region hands to ToObject.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceFeature_Region(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSurfaceFeature_RegionEnabled(IntPtr self);
        /// <summary>
        /// SetType and Type carry the feature type as the plain int held in
        /// GoSurfaceFeatureType.Value.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceFeature_SetType(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceFeature_Type(IntPtr self);
        /// <summary>
        /// Resolved by Module1.Export no later than the first read of this field, and wrapped by
        /// KTypeId.
        /// </summary>
        internal static unsafe void** xxGoSurfaceFeature_type = (void**)Module1.Export("xxGoSurfaceFeature_type");
    }
}
