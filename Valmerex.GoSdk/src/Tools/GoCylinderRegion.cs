/*
 * Wraps a native cylinder region, reached through the Handle kept by the KObject base, and exposes
 * the centre of its base (X, Y, Z), its Radius and its Height as doubles. Each getter calls a
 * GoSdk32 export with Handle and returns the double it gets back. Each setter calls the matching
 * Set export and hands the returned integer status to KInternalUtils.Check. Nothing is cached on
 * the managed side, so every read shows what the native object holds at that moment. The static
 * KTypeId wraps a type pointer that is resolved once, during static field initialization.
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
    /// <para>Defines a cylindrical region.</para>
    /// </summary>
    public partial class GoCylinderRegion : KObject
    {
        /// <summary>
        /// Gives the base class this class's reference style by forwarding to the static
        /// DefaultRefStyle, so the instance and static views always agree.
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
        /// <para>Gets the type object of this <c>GoCylinderRegion</c> class.</para>
        /// </summary>
        public static KType KTypeId
        {
            get
            {
                unsafe
{
// Builds the type object without any native call: the exported void** is cast to long* only to
// build an IntPtr, and KType wraps that IntPtr, so KTypeId works without an instance.
var ___result = xxGoCylinderRegion_type;
var ____result = new IntPtr((long*)___result);
var _____result = new KType(____result);
return _____result;
}
            }
        }



        /// <summary>
        /// <para>Gets the default reference style of this <c>GoCylinderRegion</c> class.</para>
        /// </summary>
        public static KRefStyle DefaultRefStyle
        {
            get
            {
                // default(KRefStyle) is the zero value of that type, and InternalDefaultRefStyle
                // returns the same value.
                var __ret__ = default(KRefStyle);
                return __ret__;
            }
        }



        /// <summary>
        /// <para>Constructor.  Use derived class or sibling method to construct.</para>
        /// </summary>
        /// <param name="handle">An instance handle.</param>
        public GoCylinderRegion(IntPtr handle) : base(handle)
        {
        }


        /// <summary>
        /// <para>Gets or sets the center of base X coordinate.</para>
        /// </summary>
        public unsafe double X
        {
            get
            {
                // Goes to the native object on every access, so two reads can differ if the value
                // was changed in between.
                var __result = GoCylinderRegion_X(Handle);
                // GC.KeepAlive keeps this wrapper reachable until the native call has returned, so
                // the object that owns Handle cannot be collected while native code is still using
                // it.
                GC.KeepAlive(this);
                return __result;
            }

            set
            {
                // Handle and the new value are copied to locals and passed in that order, as self
                // then value, matching the import's parameter order.
                var __arg0 = Handle;
                double __arg1 = value;
                var __ret = GoCylinderRegion_SetX(__arg0, __arg1);
                // The native setter reports its outcome as an int status rather than by throwing,
                // so the status goes to KInternalUtils.Check instead of being discarded.
                KInternalUtils.Check( __ret );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// <para>Gets or sets the center of base Y coordinate.</para>
        /// </summary>
        public unsafe double Y
        {
            get
            {
                // Reads Y from native state on each access, in the same way as X.
                var __result = GoCylinderRegion_Y(Handle);
                GC.KeepAlive(this);
                return __result;
            }

            set
            {
                var __arg0 = Handle;
                double __arg1 = value;
                // Sends the new Y to GoCylinderRegion_SetY and checks the returned status next.
                var __ret = GoCylinderRegion_SetY(__arg0, __arg1);
                KInternalUtils.Check( __ret );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// <para>Gets or sets the center of base Z coordinate.</para>
        /// </summary>
        public unsafe double Z
        {
            get
            {
                // Reads the Z of the base centre from the native object on each access.
                var __result = GoCylinderRegion_Z(Handle);
                GC.KeepAlive(this);
                return __result;
            }

            set
            {
                var __arg0 = Handle;
                double __arg1 = value;
                // Sends the new Z through GoCylinderRegion_SetZ, whose status is checked next.
                var __ret = GoCylinderRegion_SetZ(__arg0, __arg1);
                KInternalUtils.Check( __ret );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// <para>Gets or sets the cylinder base radius.</para>
        /// </summary>
        public unsafe double Radius
        {
            get
            {
                var __result = GoCylinderRegion_Radius(Handle);
                GC.KeepAlive(this);
                return __result;
            }

            set
            {
                var __arg0 = Handle;
                double __arg1 = value;
                // The radius is passed through unchanged, with no range test here, so zero or
                // negative values reach the native setter, and whatever it reports comes back
                // through Check.
                var __ret = GoCylinderRegion_SetRadius(__arg0, __arg1);
                KInternalUtils.Check( __ret );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// <para>Gets or sets the cylinder height.</para>
        /// </summary>
        public unsafe double Height
        {
            get
            {
                var __result = GoCylinderRegion_Height(Handle);
                GC.KeepAlive(this);
                return __result;
            }

            set
            {
                var __arg0 = Handle;
                double __arg1 = value;
                // Height is forwarded as given, and any limits are applied only by the native side
                // and surfaced by the status check.
                var __ret = GoCylinderRegion_SetHeight(__arg0, __arg1);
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

    unsafe partial class GoCylinderRegion
    {
        /// <summary>
        /// Each import binds by exact name to a GoSdk32 export with the cdecl convention. Getters
        /// return a double and setters return an int status that the properties check.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoCylinderRegion_Height(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoCylinderRegion_Radius(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoCylinderRegion_SetHeight(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoCylinderRegion_SetRadius(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoCylinderRegion_SetX(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoCylinderRegion_SetY(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoCylinderRegion_SetZ(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoCylinderRegion_X(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoCylinderRegion_Y(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoCylinderRegion_Z(IntPtr self);
        /// <summary>
        /// Filled in by Module1.Export no later than the first read of this field. KTypeId converts
        /// this pointer into a KType on each call.
        /// </summary>
        internal static unsafe void** xxGoCylinderRegion_type = (void**)Module1.Export("xxGoCylinderRegion_type");
    }
}
