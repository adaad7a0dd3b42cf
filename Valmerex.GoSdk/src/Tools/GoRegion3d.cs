/*
 * Wraps a native three-dimensional box region. It exposes the centre X, Y and Z, the sizes Width
 * (X), Length (Y) and Height (Z), and a rotation ZAngle about the Z axis, all as doubles. Every
 * getter reads the current value from the native object through Handle, so nothing is cached.
 * Every setter passes its value to the matching GoSdk32 Set export and hands the returned status
 * to KInternalUtils.Check. GoSurfaceFeature.Region returns instances of this class built from a
 * pointer the native feature returns, so edits here apply to that feature's region.
 */
namespace Valmerex.GoSdk.Tools
{
    using System;
    using System.Runtime.CompilerServices;
    using Valmerex.Zen;
    using Valmerex.Zen.Data;
    using Valmerex.Zen.Io;
    using Valmerex.Zen.Utils;
    using Valmerex.Zen.Utils.Internal;

    /// <summary>
    /// <para>A 3D rectangle describing a region's position.</para>
    /// </summary>
    public partial class GoRegion3d : KObject
    {
        /// <summary>
        /// Gives the base class the class-wide DefaultRefStyle.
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
        /// <para>Gets the type object of this <c>GoRegion3d</c> class.</para>
        /// </summary>
        public static KType KTypeId
        {
            get
            {
                unsafe
{
// Reads the exported type pointer, which is cast to long* only so it can become an IntPtr for
// KType.
var ___result = xxGoRegion3d_type;
var ____result = new IntPtr((long*)___result);
var _____result = new KType(____result);
return _____result;
}
            }
        }



        /// <summary>
        /// <para>Gets the default reference style of this <c>GoRegion3d</c> class.</para>
        /// </summary>
        public static KRefStyle DefaultRefStyle
        {
            get
            {
                // default(KRefStyle) is the zero value of that type, and no style is chosen per
                // class.
                var __ret__ = default(KRefStyle);
                return __ret__;
            }
        }



        /// <summary>
        /// <para>Constructor.  Use derived class or sibling method to construct.</para>
        /// </summary>
        /// <param name="handle">An instance handle.</param>
        public GoRegion3d(IntPtr handle) : base(handle)
        {
        }


        /// <summary>
        /// <para>Gets or sets the center of the rectangle in the X axis.</para>
        /// </summary>
        public unsafe double X
        {
            get
            {
                // Fetches the centre X from the native region on each access.
                var __result = GoRegion3d_X(Handle);
                // Keeps this wrapper reachable until the native call returns, so Handle cannot
                // lose its owner mid-call.
                GC.KeepAlive(this);
                return __result;
            }

            set
            {
                var __arg0 = Handle;
                double __arg1 = value;
                // Sends the new centre X to the native region. Only X changes, because each
                // coordinate and size has its own export.
                var __ret = GoRegion3d_SetX(__arg0, __arg1);
                // The native setter reports failure through an int status rather than an
                // exception, so the status is handed to KInternalUtils.Check.
                KInternalUtils.Check( __ret );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// <para>Gets or sets the center of the rectangle in the Y axis.</para>
        /// </summary>
        public unsafe double Y
        {
            get
            {
                // Reads the centre Y from the native object each time it is accessed.
                var __result = GoRegion3d_Y(Handle);
                GC.KeepAlive(this);
                return __result;
            }

            set
            {
                var __arg0 = Handle;
                double __arg1 = value;
                // Forwards the new Y unchanged, and the returned status is checked next.
                var __ret = GoRegion3d_SetY(__arg0, __arg1);
                KInternalUtils.Check( __ret );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// <para>Gets or sets the center of the rectangle in the Z axis.</para>
        /// </summary>
        public unsafe double Z
        {
            get
            {
                // Reads the centre Z as currently stored natively.
                var __result = GoRegion3d_Z(Handle);
                GC.KeepAlive(this);
                return __result;
            }

            set
            {
                var __arg0 = Handle;
                double __arg1 = value;
                // Updates only the centre Z through GoRegion3d_SetZ.
                var __ret = GoRegion3d_SetZ(__arg0, __arg1);
                KInternalUtils.Check( __ret );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// <para>Gets or sets the width of the rectangle, along the X axis.</para>
        /// </summary>
        public unsafe double Width
        {
            get
            {
                // Returns the current X-axis size from the native region.
                var __result = GoRegion3d_Width(Handle);
                GC.KeepAlive(this);
                return __result;
            }

            set
            {
                var __arg0 = Handle;
                double __arg1 = value;
                // The width is passed through unchanged, with no range test here, so any limit on
                // zero or negative sizes comes from the native setter and its status.
                var __ret = GoRegion3d_SetWidth(__arg0, __arg1);
                KInternalUtils.Check( __ret );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// <para>Gets or sets the length of the rectangle, along the Y axis.</para>
        /// </summary>
        public unsafe double Length
        {
            get
            {
                // Reads the Y-axis size from the native object on every call.
                var __result = GoRegion3d_Length(Handle);
                GC.KeepAlive(this);
                return __result;
            }

            set
            {
                var __arg0 = Handle;
                double __arg1 = value;
                // Forwards Length as given, and any rejection surfaces through Check.
                var __ret = GoRegion3d_SetLength(__arg0, __arg1);
                KInternalUtils.Check( __ret );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// <para>Gets or sets the height of the rectangle, along the Z axis.</para>
        /// </summary>
        public unsafe double Height
        {
            get
            {
                // Returns the Z-axis size held by the native region.
                var __result = GoRegion3d_Height(Handle);
                GC.KeepAlive(this);
                return __result;
            }

            set
            {
                var __arg0 = Handle;
                double __arg1 = value;
                // Forwards Height unchanged to GoRegion3d_SetHeight and checks the returned
                // status.
                var __ret = GoRegion3d_SetHeight(__arg0, __arg1);
                KInternalUtils.Check( __ret );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// <para>Gets or sets the rotation about the Z axis.</para>
        /// </summary>
        public unsafe double ZAngle
        {
            get
            {
                // Returns the rotation as the native object stores it. No unit conversion is
                // applied here.
                var __result = GoRegion3d_ZAngle(Handle);
                GC.KeepAlive(this);
                return __result;
            }

            set
            {
                var __arg0 = Handle;
                double __arg1 = value;
                // The angle is sent unchanged. Setting ZAngle does not alter the centre or sizes
                // on the managed side, because each value has its own export.
                var __ret = GoRegion3d_SetZAngle(__arg0, __arg1);
                // The status of the angle update is checked before the wrapper is released by
                // GC.KeepAlive.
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

    unsafe partial class GoRegion3d
    {
        /// <summary>
        /// Each import binds by exact name to a GoSdk32 cdecl export. The seven getters return
        /// double and the seven setters return an int status.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoRegion3d_Height(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoRegion3d_Length(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoRegion3d_SetHeight(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoRegion3d_SetLength(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoRegion3d_SetWidth(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoRegion3d_SetX(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoRegion3d_SetY(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoRegion3d_SetZ(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoRegion3d_SetZAngle(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoRegion3d_Width(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoRegion3d_X(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoRegion3d_Y(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoRegion3d_Z(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoRegion3d_ZAngle(IntPtr self);
        /// <summary>
        /// Filled in by Module1.Export no later than the first read of this field, and converted to
        /// a KType by KTypeId.
        /// </summary>
        internal static unsafe void** xxGoRegion3d_type = (void**)Module1.Export("xxGoRegion3d_type");
    }
}
