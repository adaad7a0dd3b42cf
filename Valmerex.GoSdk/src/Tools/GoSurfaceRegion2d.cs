/*
 * Wraps a native flat rectangular region. It exposes the centre X and Y, the sizes Width and
 * Length, and a rotation ZAngle, all as doubles, with no Z or height. Each getter reads the native
 * value through Handle on every access. Each setter forwards to the matching GoSdk32 Set export
 * and hands the int status to KInternalUtils.Check. Each property maps to its own pair of exports,
 * so changing one value sends only that value to the native object.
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
    /// <para>A 2D rectangular surface region.</para>
    /// </summary>
    public partial class GoSurfaceRegion2d : KObject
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
        /// <para>Gets the type object of this <c>GoSurfaceRegion2d</c> class.</para>
        /// </summary>
        public static KType KTypeId
        {
            get
            {
                unsafe
{
// Reads the exported type pointer, which is cast to long* only to build the IntPtr that KType
// wraps.
var ___result = xxGoSurfaceRegion2d_type;
var ____result = new IntPtr((long*)___result);
var _____result = new KType(____result);
return _____result;
}
            }
        }



        /// <summary>
        /// <para>Gets the default reference style of this <c>GoSurfaceRegion2d</c> class.</para>
        /// </summary>
        public static KRefStyle DefaultRefStyle
        {
            get
            {
                // Yields the zero value of KRefStyle for all instances.
                var __ret__ = default(KRefStyle);
                return __ret__;
            }
        }



        /// <summary>
        /// <para>Constructor.  Use derived class or sibling method to construct.</para>
        /// </summary>
        /// <param name="handle">An instance handle.</param>
        public GoSurfaceRegion2d(IntPtr handle) : base(handle)
        {
        }


        /// <summary>
        /// <para>Gets or sets the center of the rectangle in the X axis.</para>
        /// </summary>
        public unsafe double X
        {
            get
            {
                // Reads the centre X from the native region each time, with nothing cached.
                var __result = GoSurfaceRegion2d_X(Handle);
                // Holds the wrapper reachable until the native call returns, so Handle stays valid
                // during it.
                GC.KeepAlive(this);
                return __result;
            }

            set
            {
                var __arg0 = Handle;
                double __arg1 = value;
                // Sends the new centre X through GoSurfaceRegion2d_SetX. The other four values are
                // left untouched.
                var __ret = GoSurfaceRegion2d_SetX(__arg0, __arg1);
                // Failure is reported through the int status rather than an exception, so the
                // status is passed to KInternalUtils.Check.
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
                // Reads the centre Y from native state on every access.
                var __result = GoSurfaceRegion2d_Y(Handle);
                GC.KeepAlive(this);
                return __result;
            }

            set
            {
                var __arg0 = Handle;
                double __arg1 = value;
                // Forwards Y unchanged, and its status is checked next.
                var __ret = GoSurfaceRegion2d_SetY(__arg0, __arg1);
                KInternalUtils.Check( __ret );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// <para>Gets or sets the width of the rectangle.</para>
        /// </summary>
        public unsafe double Width
        {
            get
            {
                // Returns the width as the native object currently stores it.
                var __result = GoSurfaceRegion2d_Width(Handle);
                GC.KeepAlive(this);
                return __result;
            }

            set
            {
                var __arg0 = Handle;
                double __arg1 = value;
                // The width is passed through unchanged, with no range test here, so limits on
                // zero or negative sizes are left to the native setter and its status.
                var __ret = GoSurfaceRegion2d_SetWidth(__arg0, __arg1);
                KInternalUtils.Check( __ret );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// <para>Gets or sets the length of the rectangle.</para>
        /// </summary>
        public unsafe double Length
        {
            get
            {
                // Reads the length from the native region on each call.
                var __result = GoSurfaceRegion2d_Length(Handle);
                GC.KeepAlive(this);
                return __result;
            }

            set
            {
                var __arg0 = Handle;
                double __arg1 = value;
                // Forwards Length as given to GoSurfaceRegion2d_SetLength, and any rejection
                // surfaces through Check.
                var __ret = GoSurfaceRegion2d_SetLength(__arg0, __arg1);
                KInternalUtils.Check( __ret );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// <para>Gets or sets the angle of the rectangle.</para>
        /// </summary>
        public unsafe double ZAngle
        {
            get
            {
                // Returns the rotation as stored natively. No unit conversion is applied on this
                // side.
                var __result = GoSurfaceRegion2d_ZAngle(Handle);
                GC.KeepAlive(this);
                return __result;
            }

            set
            {
                var __arg0 = Handle;
                double __arg1 = value;
                // Sends the angle unchanged. The centre and sizes are not recomputed here.
                var __ret = GoSurfaceRegion2d_SetZAngle(__arg0, __arg1);
                // The status of the angle update is checked before GC.KeepAlive releases the
                // wrapper.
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

    unsafe partial class GoSurfaceRegion2d
    {
        /// <summary>
        /// Each import binds by exact name to a GoSdk32 cdecl export. The five getters return
        /// double and the five setters return an int status.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSurfaceRegion2d_Length(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceRegion2d_SetLength(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceRegion2d_SetWidth(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceRegion2d_SetX(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceRegion2d_SetY(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceRegion2d_SetZAngle(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSurfaceRegion2d_Width(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSurfaceRegion2d_X(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSurfaceRegion2d_Y(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSurfaceRegion2d_ZAngle(IntPtr self);
        /// <summary>
        /// Filled in by Module1.Export no later than the first read of this field, then wrapped by
        /// KTypeId.
        /// </summary>
        internal static unsafe void** xxGoSurfaceRegion2d_type = (void**)Module1.Export("xxGoSurfaceRegion2d_type");
    }
}
