/*
 * Wraps a native rectangular region in the X–Z plane. It exposes the centre X and Z, Width along X
 * and Height along Z as doubles. Each getter reads the current native value through Handle. Each
 * setter forwards the value to the matching GoSdk32 Set export and checks the returned status.
 * GoProfileEdge.Region and GoProfileFeature.Region also build instances of this class from
 * pointers their native objects return. Setting a property on such an instance therefore acts on
 * the native region that the owning object pointed to.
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
    /// <para>Manages the size and position of a rectangular profile region.</para>
    /// </summary>
    public partial class GoProfileRegion : KObject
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
        /// <para>Gets the type object of this <c>GoProfileRegion</c> class.</para>
        /// </summary>
        public static KType KTypeId
        {
            get
            {
                unsafe
{
// The exported void** is cast to long* only to build an IntPtr for KType. No native call is made,
// so this works without an instance.
var ___result = xxGoProfileRegion_type;
var ____result = new IntPtr((long*)___result);
var _____result = new KType(____result);
return _____result;
}
            }
        }



        /// <summary>
        /// <para>Gets the default reference style of this <c>GoProfileRegion</c> class.</para>
        /// </summary>
        public static KRefStyle DefaultRefStyle
        {
            get
            {
                // Returns the zero value of KRefStyle for every instance of this class.
                var __ret__ = default(KRefStyle);
                return __ret__;
            }
        }



        /// <summary>
        /// <para>Constructor.  Use derived class or sibling method to construct.</para>
        /// </summary>
        /// <param name="handle">An instance handle.</param>
        public GoProfileRegion(IntPtr handle) : base(handle)
        {
        }


        /// <summary>
        /// <para>Gets or sets the center X coordinate of the rectangle.</para>
        /// </summary>
        public unsafe double X
        {
            get
            {
                // Reads the centre X from the native object on each access, with nothing cached.
                var __result = GoProfileRegion_X(Handle);
                // Holds the wrapper reachable until GoProfileRegion_X has returned, so Handle
                // stays valid during the call.
                GC.KeepAlive(this);
                return __result;
            }

            set
            {
                var __arg0 = Handle;
                double __arg1 = value;
                // Sends the new centre X to the native region. Moving the centre does not change
                // Width, because each property maps to its own export.
                var __ret = GoProfileRegion_SetX(__arg0, __arg1);
                // The native setter signals failure through its int status, which is passed to
                // KInternalUtils.Check rather than ignored.
                KInternalUtils.Check( __ret );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// <para>Gets or sets the center Z coordinate of the rectangle.</para>
        /// </summary>
        public unsafe double Z
        {
            get
            {
                // Reads the centre Z straight from native state each time.
                var __result = GoProfileRegion_Z(Handle);
                GC.KeepAlive(this);
                return __result;
            }

            set
            {
                var __arg0 = Handle;
                double __arg1 = value;
                // Updates only the centre Z, and the status is checked next.
                var __ret = GoProfileRegion_SetZ(__arg0, __arg1);
                KInternalUtils.Check( __ret );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// <para>Gets or sets the width (X direction) of the rectangle.</para>
        /// </summary>
        public unsafe double Width
        {
            get
            {
                // Returns the current width as the native object stores it.
                var __result = GoProfileRegion_Width(Handle);
                GC.KeepAlive(this);
                return __result;
            }

            set
            {
                var __arg0 = Handle;
                double __arg1 = value;
                // The width is passed through unchanged, with no range test here, so any limit on
                // zero or negative widths is left to the native setter and its status.
                var __ret = GoProfileRegion_SetWidth(__arg0, __arg1);
                KInternalUtils.Check( __ret );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// <para>Gets or sets the height (Z direction) of the rectangle.</para>
        /// </summary>
        public unsafe double Height
        {
            get
            {
                // Reads the current height from the native region on every access.
                var __result = GoProfileRegion_Height(Handle);
                GC.KeepAlive(this);
                return __result;
            }

            set
            {
                var __arg0 = Handle;
                double __arg1 = value;
                // Forwards the height as given, and the native side decides whether it is
                // accepted.
                var __ret = GoProfileRegion_SetHeight(__arg0, __arg1);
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

    unsafe partial class GoProfileRegion
    {
        /// <summary>
        /// Each import binds by exact name to a GoSdk32 cdecl export. Getters return a double and
        /// setters return an int status.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoProfileRegion_Height(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileRegion_SetHeight(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileRegion_SetWidth(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileRegion_SetX(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileRegion_SetZ(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoProfileRegion_Width(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoProfileRegion_X(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoProfileRegion_Z(IntPtr self);
        /// <summary>
        /// Resolved by Module1.Export no later than the first read of this field, then wrapped by
        /// KTypeId.
        /// </summary>
        internal static unsafe void** xxGoProfileRegion_type = (void**)Module1.Export("xxGoProfileRegion_type");
    }
}
