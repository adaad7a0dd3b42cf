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
    /// <para>A collection of <c>GoProfileRegion</c> instances.</para>
    /// </summary>
    public partial class GoProfileLineFittingRegion : KObject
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
        /// <para>Gets the type object of this <c>GoProfileLineFittingRegion</c> class.</para>
        /// </summary>
        public static KType KTypeId
        {
            get
            {
                unsafe
{
// A new KType is built on every access.
var ___result = xxGoProfileLineFittingRegion_type;
var ____result = new IntPtr((long*)___result);
var _____result = new KType(____result);
return _____result;
}
            }
        }



        /// <summary>
        /// <para>Gets the default reference style of this <c>GoProfileLineFittingRegion</c> class.</para>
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
        public GoProfileLineFittingRegion(IntPtr handle) : base(handle)
        {
        }


        /// <summary>
        /// <para>Gets or sets the number of regions.</para>
        /// </summary>
        public unsafe uint RegionCount
        {
            get
            {
                // The count is a uint, unlike the long indices that GetRegion and the enable
                // methods take.
                var __result = GoProfileLineFittingRegion_RegionCount(Handle);
                GC.KeepAlive(this);
                return __result;
            }

            set
            {
                var __arg0 = Handle;
                uint __arg1 = value;
                // A change in count is left to the native side. Wrappers from GetRegion for
                // indices past a smaller count may then refer to regions that no longer exist.
                var __ret = GoProfileLineFittingRegion_SetRegionCount(__arg0, __arg1);
                KInternalUtils.Check( __ret );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// <para>Gets the <c>GoProfileRegion</c> object at a specific index.</para>
        /// </summary>
        /// <param name="index">Zero based index between <c>0</c> and <see cref="Valmerex.GoSdk.Tools.GoProfileLineFittingRegion.RegionCount"/></param>
        public unsafe GoProfileRegion GetRegion(long index)
        {
            // A negative index becomes a huge ulong. ToObject gets whatever pointer the native
            // call returns, and this method has no null branch of its own.
            var ___result = KInternalUtils.ToObject<GoProfileRegion>(GoProfileLineFittingRegion_RegionAt(Handle, (ulong)index));
            GC.KeepAlive(this);
            return ___result;
        }

        /// <summary>
        /// <para>Enables or disables the <c>GoProfileRegion</c> at a specific index.</para>
        /// </summary>
        /// <param name="index">Zero based index between <c>0</c> and <see cref="Valmerex.GoSdk.Tools.GoProfileLineFittingRegion.RegionCount"/></param>
        /// <param name="enable">Is this region enabled or not?</param>
        public unsafe void SetRegionEnabled(long index, [MarshalAs(UnmanagedType.U1)]bool enable)
        {
            var __arg0 = Handle;
            // Valid indices run from 0 to RegionCount - 1. With RegionCount = 3, index 3 is
            // already out of range.
            ulong __arg1 = (ulong)index;
            // true is sent as 1 and false as 0.
            int __arg2 = enable ? 1 : 0;
            var __ret = GoProfileLineFittingRegion_EnableRegionAt(__arg0, __arg1, __arg2);
            // An out-of-range index comes back as a failing status, which Check raises.
            KInternalUtils.Check( __ret );
            GC.KeepAlive(this);
        }

        /// <summary>
        /// <para>Returns whether the <c>GoProfileRegion</c> at a specific index is enabled.</para>
        /// </summary>
        /// <param name="index">Zero based index between <c>0</c> and <see cref="Valmerex.GoSdk.Tools.GoProfileLineFittingRegion.RegionCount"/></param>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool GetRegionEnabled(long index)
        {
            // This read returns no status, so a bad index cannot raise an exception here.
            var __result = GoProfileLineFittingRegion_RegionEnabledAt(Handle, (ulong)index);
            var ___result = KInternalUtils.ToBool(__result);
            GC.KeepAlive(this);
            return ___result;
        }
    }
}

namespace Valmerex.GoSdk.Tools
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen;
    using Valmerex.Zen.Utils.Internal;

    unsafe partial class GoProfileLineFittingRegion
    {
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileLineFittingRegion_EnableRegionAt(IntPtr self, ulong arg1, int arg2);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileLineFittingRegion_RegionAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoProfileLineFittingRegion_RegionCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoProfileLineFittingRegion_RegionEnabledAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileLineFittingRegion_SetRegionCount(IntPtr self, uint value);
        internal static unsafe void** xxGoProfileLineFittingRegion_type = (void**)Module1.Export("xxGoProfileLineFittingRegion_type");
    }
}
