using System;

using Valmerex.Zen;
using Valmerex.Zen.Utils.Internal;

#if KZEN
#endif

namespace Valmerex.GoSdk
{
    /** @brief Data structure containing containing sections */
    public partial class GoSections : KObject
    {
        /** @cond EXCLUDE */
        protected override KRefStyle InternalDefaultRefStyle
        {
            get { KRefStyle out__ = DefaultRefStyle; GC.KeepAlive(this); return out__; }
        }
        public new static unsafe KType KTypeId
        {
            get { IntPtr out__ = new IntPtr(*(long*)__imp_xxGoSections_type); return new KType(out__); }
        }
        public new static KRefStyle DefaultRefStyle
        {
            get { return KRefStyle.New; }
        }

        public GoSections(IntPtr handle) : base(handle) { }        /** @endcond */

        /** @brief Get the minimum allowed value for the X range. */
        /** @return minimum value for x range */
        public double XLimitMin
        {
            get { double out__ = GoSections_XLimitMin(Handle); GC.KeepAlive(this); return out__; }
        }
        
        /** @brief Get the maximum allowed value for the X range. */
        /** @return maximum value for x range */
        public double XLimitMax
        {
            get { double out__ = GoSections_XLimitMax(Handle); GC.KeepAlive(this); return out__; }
        }

        /** @brief Get the minimum allowed value for the Y range. */
        /** @return minimum value for y range */
        public double YLimitMin
        {
            get { double out__ = GoSections_YLimitMin(Handle); GC.KeepAlive(this); return out__; }
        }

        /** @brief Get the maximum allowed value for the Y range. */
        /** @return maximum value for y range */
        public double YLimitMax
        {
            get { double out__ = GoSections_YLimitMax(Handle); GC.KeepAlive(this); return out__; }
        }

        /** @brief Get the number of sections in the container. */
        /** @return count of sections */
        public long SectionCount
        {
            get { ulong out__ = GoSections_SectionCount(Handle); GC.KeepAlive(this); return unchecked((long)out__); }
        }

        /** @brief Get the section by index. */
        /** @param index index of the section to return */
        /** @return the section */
        public GoSection GetSection(long index)
        {
            GoSection out__ = KInternalUtils.ToObject<GoSection>(GoSections_SectionAt(Handle, unchecked((ulong)(index)))); GC.KeepAlive(this); return out__;
        }

        /** @brief Clear all sections. */
        public void Clear()
        {
            KInternalUtils.Check(GoSections_Clear(Handle)); GC.KeepAlive(this);
        }

        /** @brief Remove the section by index. */
        /** @param index index of the section to remove */
        public void RemoveSection(long index)
        {
            KInternalUtils.Check(GoSections_RemoveSection(Handle, unchecked((ulong)(index)))); GC.KeepAlive(this);
        }

    }
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen;
    using Valmerex.Zen.Utils.Internal;

    unsafe partial class GoSections
    {
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSections_Clear(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSections_RemoveSection(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSections_SectionAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoSections_SectionCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSections_XLimitMax(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSections_XLimitMin(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSections_YLimitMax(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSections_YLimitMin(IntPtr self);
        internal static unsafe void** __imp_xxGoSections_type = (void**)Module1.Export("xxGoSections_type");
    }
}
