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
    /// <para>A GoProfileFeature defines a reference point on a profile target, optionally limited to a <c>GoProfileRegion</c>.</para>
    /// </summary>
    public partial class GoProfileFeature : KObject
    {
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
        /// <para>Gets the type object of this <c>GoProfileFeature</c> class.</para>
        /// </summary>
        public static KType KTypeId
        {
            get
            {
                unsafe
{
// A new KType is built on every access.
var ___result = xxGoProfileFeature_type;
var ____result = new IntPtr((long*)___result);
var _____result = new KType(____result);
return _____result;
}
            }
        }



        /// <summary>
        /// <para>Gets the default reference style of this <c>GoProfileFeature</c> class.</para>
        /// </summary>
        public static KRefStyle DefaultRefStyle
        {
            get
            {
                // Default value of KRefStyle.
                var __ret__ = default(KRefStyle);
                return __ret__;
            }
        }



        /// <summary>
        /// <para>Constructor.  Use derived class or sibling method to construct.</para>
        /// </summary>
        /// <param name="handle">An instance handle.</param>
        public GoProfileFeature(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// <para>Gets or sets the feature type of this GoProfileFeature object.</para>
        /// </summary>
        public unsafe GoProfileFeatureType FeatureType
        {
            get
            {
                var ___result = default(GoProfileFeatureType);
// The raw native integer is placed in the wrapper struct without range checking.
var _tmp_result = GoProfileFeature_Type(Handle);
___result.Value = _tmp_result;
var ____result = (___result);
GC.KeepAlive(this);
return ____result;
}

            set
            {
                // The struct's integer value is sent unchanged, and Check turns a rejected type
                // into an exception.
                GoProfileFeatureType __local_arg1 = value;
var __tmp_arg1 = __local_arg1.Value;
var __arg0 = Handle;
int __arg1 = __tmp_arg1;
var __ret = GoProfileFeature_SetType(__arg0, __arg1);
KInternalUtils.Check( __ret );
GC.KeepAlive(this);
}
        }

        /// <summary>
        /// <para>Gets the <c>GoProfileRegion</c> object.  This defines  the bounds of the GoProfileFeature when <see cref="Valmerex.GoSdk.Tools.GoProfileFeature.RegionEnabled"/> is true.</para>
        /// </summary>
        public unsafe GoProfileRegion Region
        {
            get
            {
                // Each read builds a new GoProfileRegion over the same native region. Changes made
                // through any copy change this feature's region.
                var ___result = GoProfileFeature_Region(Handle);
var ____result = new IntPtr(___result);
// Unlike GoProfileEdge.Region, this wraps the pointer directly and does not map null.
var _____result = new GoProfileRegion(____result);
GC.KeepAlive(this);
return _____result;
}
        }

        /// <summary>
        /// <para>Gets or sets whether this <c>GoProfileFeature</c> should use its <c>GoProfileRegion</c></para>
        /// </summary>
        public unsafe bool RegionEnabled
        {
            // The native enable flag is an integer. U1 marshals the managed result as one byte.
            [return: MarshalAs(UnmanagedType.U1)]
get
            {
                var __result = GoProfileFeature_RegionEnabled(Handle);
                var ___result = KInternalUtils.ToBool(__result);
                GC.KeepAlive(this);
                return ___result;
            }

            [param: MarshalAs(UnmanagedType.U1)]
set
            {
                var __arg0 = Handle;
                // true is sent as 1 and false as 0.
                int __arg1 = value ? 1 : 0;
                // Only the flag is switched. The region's bounds are kept whichever value is set.
                var __ret = GoProfileFeature_EnableRegion(__arg0, __arg1);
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

    unsafe partial class GoProfileFeature
    {
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileFeature_EnableRegion(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* GoProfileFeature_Region(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoProfileFeature_RegionEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileFeature_SetType(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileFeature_Type(IntPtr self);
        internal static unsafe void** xxGoProfileFeature_type = (void**)Module1.Export("xxGoProfileFeature_type");
    }
}
