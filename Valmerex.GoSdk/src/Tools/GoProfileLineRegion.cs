using System;
using System.Runtime.InteropServices;
using Valmerex.Zen;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.Tools
{
    public class GoProfileLineRegion : KObject
    {

        protected override KRefStyle InternalDefaultRefStyle => DefaultRefStyle;
        public static KType KTypeId
        {
            get
            {
                var ptr = new IntPtr(Module1.__imp_xxGoProfileLineRegion_type);
                return new KType(ptr);
            }
        }

        /// <summary>
        /// Wrappers of this type use KRefStyle.Copy by default, and InternalDefaultRefStyle hands
        /// this value to the base class.
        /// </summary>
        public static KRefStyle DefaultRefStyle => KRefStyle.Copy;

        public GoProfileLineRegion(IntPtr handle) : base(handle) { }

        /// <summary>
        /// Parent Method: GoProfileLineRegion_RegionCount, Returns the number of regions this object holds.
        /// <para>Declaration:</para>
        /// <code>extern kApi uint GoProfileLineRegion_RegionCount(kObject handle);</code>
        /// </summary>
        public UInt32 RegionCount
        {
            get { return Module1.GoProfileLineRegion_RegionCount(Handle); }
            // Setting the count goes through KInternalUtils.Check, so the native status is
            // checked, while the getter returns the native count as is.
            set { KInternalUtils.Check(Module1.GoProfileLineRegion_SetRegionCount(Handle, value)); }
        }

        /// <summary>
        /// Parent Method: GoProfileLineRegion_RegionAt, Obtain a region from the provided index.
        /// <para>Declaration:</para>
        /// <code>extern kApi kObject GoProfileLineRegion_RegionAt(kObject handle, uint index);</code>
        /// </summary>
        /// <paramref name="index">A profile tool object GoProfileLineRegion_RegionAt parameter, Index of the region.</paramref>
        public GoProfileRegion GetRegion(Int64 index)
        { 
            // The Int64 index is cast to UInt32 without a range check, so a negative value or one
            // above UInt32.MaxValue wraps into a different unsigned index before reaching the
            // native call.
            return KInternalUtils.ToObject<GoProfileRegion>(Module1.GoProfileLineRegion_RegionAt(Handle, (UInt32)(index)));
        }
        /// <summary>
        /// Parent Method: GoProfileLineRegion_EnableRegionAt, Enable or disable a region.
        /// <para>Declaration:</para>
        /// <code>extern kApi kStatus GoProfileLineRegion_EnableRegionAt(kObject handle, uint index, k32u value);</code>
        /// </summary>
        /// <paramref name="index">A profile tool object GoProfileLineRegion_EnableRegionAt parameter, Index of the region.</paramref>
        /// <paramref name="enable">A profile tool object GoProfileLineRegion_EnableRegionAt parameter, Sets the region to enabled or disabled.</paramref>
        public void SetRegionEnabled(Int64 index, [MarshalAs(UnmanagedType.U1)] bool enable)
        {  
            // The native call takes a k32u, so the bool is passed as 1 for enabled and 0 for
            // disabled; a non-zero status from the native side is handed to KInternalUtils.Check.
            KInternalUtils.Check(Module1.GoProfileLineRegion_EnableRegionAt(Handle, (UInt32)index, enable ? 1 : 0));
        }
        /// <summary>
        /// Parent Method: GoProfileLineRegion_RegionEnabledAt, Returns true if a region is enabled; otherwise it returns false.
        /// <para>Declaration:</para>
        /// <code>extern kApi k32u GoProfileLineRegion_RegionEnabledAt(kObject handle, uint index);</code>
        /// </summary>
        /// <paramref name="index">A profile tool object GoProfileLineRegion_RegionEnabledAt parameter, Index of the region.</paramref>
        [return: MarshalAs(UnmanagedType.U1)]

        public bool GetRegionEnabled(Int64 index)
        { 
            // The k32u result is turned into a bool by KInternalUtils.ToBool; the index is cast to
            // UInt32 the same way as in GetRegion.
            return KInternalUtils.ToBool(Module1.GoProfileLineRegion_RegionEnabledAt(Handle, (UInt32)(index)));
        }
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileLineRegion_EnableRegionAt(IntPtr self, uint arg1, int arg2);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileLineRegion_RegionAt(IntPtr self, uint value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoProfileLineRegion_RegionCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoProfileLineRegion_RegionEnabledAt(IntPtr self, uint value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileLineRegion_SetRegionCount(IntPtr self, uint value);
        internal static long __imp_xxGoProfileLineRegion_type;
    }
}
