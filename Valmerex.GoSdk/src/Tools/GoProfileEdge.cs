/*
 * Wraps a native profile edge and exposes its edge type, its GoProfileRegion with an on/off
 * switch, and six double settings: VoidWidthMax, DepthMin, SurfaceWidth, SurfaceOffset,
 * NominalRadius and EdgeAngle. Getters read the native value on every access. Setters forward the
 * new value to a Set export and pass the returned status to KInternalUtils.Check. EdgeType travels
 * as an int held in GoProfileEdgeType.Value. RegionEnabled arrives as a byte and is sent as 1 or
 * 0. Region returns a wrapper around the pointer the native edge hands back, so the region is
 * edited through that wrapper's own properties.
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
    /// <para>A GoProfileEdge defines an edge on a profile target, optionally limited to a <c>GoProfileRegion</c>.</para>
    /// </summary>
    public partial class GoProfileEdge : KObject
    {
        /// <summary>
        /// Reports the class-wide DefaultRefStyle to the base class, so every instance uses the
        /// same style.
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
        /// <para>Gets the type object of this <c>GoProfileEdge</c> class.</para>
        /// </summary>
        public static KType KTypeId
        {
            get
            {
                unsafe
{
// The exported type pointer is cast to long* only to build an IntPtr, which KType then wraps; no
// instance or native call is involved.
var ___result = xxGoProfileEdge_type;
var ____result = new IntPtr((long*)___result);
var _____result = new KType(____result);
return _____result;
}
            }
        }



        /// <summary>
        /// <para>Gets the default reference style of this <c>GoProfileEdge</c> class.</para>
        /// </summary>
        public static KRefStyle DefaultRefStyle
        {
            get
            {
                // Always yields the zero value of KRefStyle.
                var __ret__ = default(KRefStyle);
                return __ret__;
            }
        }



        /// <summary>
        /// <para>Constructor.  Use derived class or sibling method to construct.</para>
        /// </summary>
        /// <param name="handle">An instance handle.</param>
        public GoProfileEdge(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// <para>Gets or sets the type of this Edge.</para>
        /// </summary>
        public unsafe GoProfileEdgeType EdgeType
        {
            get
            {
                // Starts from a default GoProfileEdgeType and sets Value to the raw native int.
                // For example, a native 3 gives an edge type whose Value is 3, with no check here
                // that 3 is a defined type.
                var ___result = default(GoProfileEdgeType);
var _tmp_result = GoProfileEdge_Type(Handle);
___result.Value = _tmp_result;
var ____result = (___result);
// Keeps the wrapper alive past the native call, so Handle stays valid while GoProfileEdge_Type
// runs.
GC.KeepAlive(this);
return ____result;
}

            set
            {
                // Reverses the getter: the int inside value.Value is sent to
                // GoProfileEdge_SetType, so reading EdgeType and writing it back sends the same
                // int.
                GoProfileEdgeType __local_arg1 = value;
var __tmp_arg1 = __local_arg1.Value;
var __arg0 = Handle;
int __arg1 = __tmp_arg1;
var __ret = GoProfileEdge_SetType(__arg0, __arg1);
// The native setter returns an int status rather than throwing, so it is passed to
// KInternalUtils.Check here.
KInternalUtils.Check( __ret );
GC.KeepAlive(this);
}
        }

        /// <summary>
        /// <para>Gets the <c>GoProfileRegion</c> object.</para>
        /// </summary>
        public unsafe GoProfileRegion Region
        {
            get
            {
                // KInternalUtils.ToObject turns the raw IntPtr into a GoProfileRegion wrapper. The
                // property has no setter, so callers change the region through the returned
                // object's X, Z, Width and Height.
                var ___result = KInternalUtils.ToObject<GoProfileRegion>(GoProfileEdge_Region(Handle));
GC.KeepAlive(this);
return ___result;
}
        }

        /// <summary>
        /// <para>Gets or sets whether this <c>GoProfileEdge</c> should use its <c>GoProfileRegion</c> object.</para>
        /// </summary>
        public unsafe bool RegionEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
get
            {
                // The native flag comes back as a single byte, and KInternalUtils.ToBool maps it
                // to a bool.
                var __result = GoProfileEdge_RegionEnabled(Handle);
                var ___result = KInternalUtils.ToBool(__result);
                GC.KeepAlive(this);
                return ___result;
            }

            [param: MarshalAs(UnmanagedType.U1)]
set
            {
                var __arg0 = Handle;
                // Maps the bool to an int for the native call. For example, setting RegionEnabled
                // = false calls GoProfileEdge_EnableRegion(Handle, 0), and true sends 1.
                int __arg1 = value ? 1 : 0;
                var __ret = GoProfileEdge_EnableRegion(__arg0, __arg1);
                // The status from EnableRegion is checked before the wrapper is released by
                // GC.KeepAlive.
                KInternalUtils.Check( __ret );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// <para>Gets or sets the maximum void width.</para>
        /// </summary>
        public unsafe double VoidWidthMax
        {
            get
            {
                // Reads the maximum void width from the native edge on each access, with no
                // caching.
                var __result = GoProfileEdge_VoidWidthMax(Handle);
                GC.KeepAlive(this);
                return __result;
            }

            set
            {
                var __arg0 = Handle;
                double __arg1 = value;
                // Passed unchanged, with no range or unit conversion in this wrapper.
                var __ret = GoProfileEdge_SetVoidWidthMax(__arg0, __arg1);
                KInternalUtils.Check( __ret );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// <para>Gets or sets the minimum depth.</para>
        /// </summary>
        public unsafe double DepthMin
        {
            get
            {
                // Fetches DepthMin directly from the native object each time.
                var __result = GoProfileEdge_DepthMin(Handle);
                GC.KeepAlive(this);
                return __result;
            }

            set
            {
                var __arg0 = Handle;
                double __arg1 = value;
                // Any limits on the minimum depth are applied natively and come back as the status
                // checked next.
                var __ret = GoProfileEdge_SetDepthMin(__arg0, __arg1);
                KInternalUtils.Check( __ret );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// <para>Gets or sets the expected surface width.</para>
        /// </summary>
        public unsafe double SurfaceWidth
        {
            get
            {
                // Reads the expected surface width from native state on every call.
                var __result = GoProfileEdge_SurfaceWidth(Handle);
                GC.KeepAlive(this);
                return __result;
            }

            set
            {
                var __arg0 = Handle;
                double __arg1 = value;
                // Forwards SurfaceWidth as given to GoProfileEdge_SetSurfaceWidth.
                var __ret = GoProfileEdge_SetSurfaceWidth(__arg0, __arg1);
                KInternalUtils.Check( __ret );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// <para>Gets or sets the expected surface offset.</para>
        /// </summary>
        public unsafe double SurfaceOffset
        {
            get
            {
                // Reads SurfaceOffset from the native edge each time it is accessed.
                var __result = GoProfileEdge_SurfaceOffset(Handle);
                GC.KeepAlive(this);
                return __result;
            }

            set
            {
                var __arg0 = Handle;
                double __arg1 = value;
                // Sends the new offset unchanged, and its status is checked next.
                var __ret = GoProfileEdge_SetSurfaceOffset(__arg0, __arg1);
                KInternalUtils.Check( __ret );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// <para>Gets or sets the nominal radius.</para>
        /// </summary>
        public unsafe double NominalRadius
        {
            get
            {
                // Returns the nominal radius as the native object currently stores it.
                var __result = GoProfileEdge_NominalRadius(Handle);
                GC.KeepAlive(this);
                return __result;
            }

            set
            {
                var __arg0 = Handle;
                double __arg1 = value;
                // The radius goes to the native setter as is, and this wrapper does not reject
                // zero or negative values.
                var __ret = GoProfileEdge_SetNominalRadius(__arg0, __arg1);
                KInternalUtils.Check( __ret );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// <para>Gets or sets the edge angle.</para>
        /// </summary>
        public unsafe double EdgeAngle
        {
            get
            {
                // Returns the edge angle as stored natively. No unit conversion is applied on this
                // side.
                var __result = GoProfileEdge_EdgeAngle(Handle);
                GC.KeepAlive(this);
                return __result;
            }

            set
            {
                var __arg0 = Handle;
                double __arg1 = value;
                // Forwards the angle unchanged to GoProfileEdge_SetEdgeAngle and checks the
                // returned status.
                var __ret = GoProfileEdge_SetEdgeAngle(__arg0, __arg1);
                KInternalUtils.Check( __ret );
                GC.KeepAlive(this);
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

    unsafe partial class GoProfileEdge
    {
        /// <summary>
        /// All imports bind by exact name to GoSdk32 exports using cdecl. Getters return the raw
        /// value and setters return an int status.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoProfileEdge_DepthMin(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoProfileEdge_EdgeAngle(IntPtr self);
        /// <summary>
        /// Takes the enabled flag as an int, matching the 1 or 0 built by the RegionEnabled setter.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileEdge_EnableRegion(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoProfileEdge_NominalRadius(IntPtr self);
        /// <summary>
        /// Returns the region pointer as an IntPtr, which Region passes straight to ToObject.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileEdge_Region(IntPtr self);
        /// <summary>
        /// Returns the flag as one byte, which the RegionEnabled getter converts with ToBool.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoProfileEdge_RegionEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileEdge_SetDepthMin(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileEdge_SetEdgeAngle(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileEdge_SetNominalRadius(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileEdge_SetSurfaceOffset(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileEdge_SetSurfaceWidth(IntPtr self, double value);
        /// <summary>
        /// SetType and Type carry the edge type as a plain int, the same int held in
        /// GoProfileEdgeType.Value.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileEdge_SetType(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileEdge_SetVoidWidthMax(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoProfileEdge_SurfaceOffset(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoProfileEdge_SurfaceWidth(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileEdge_Type(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoProfileEdge_VoidWidthMax(IntPtr self);
        /// <summary>
        /// Filled in by Module1.Export no later than the first read of this field, and read by
        /// KTypeId.
        /// </summary>
        internal static unsafe void** xxGoProfileEdge_type = (void**)Module1.Export("xxGoProfileEdge_type");
    }
}
