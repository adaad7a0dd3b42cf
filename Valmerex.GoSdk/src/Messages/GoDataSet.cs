/*
 * Wraps one native data set. GoSystem.ReceiveData builds it from the handle that native code fills
 * in, and callers then walk its messages with Count and Get. Unlike the message wrappers, its
 * constructor passes KRefStyle.Release to KObject explicitly, even though DefaultRefStyle reports
 * Unmanaged. Every getter calls GC.KeepAlive(this) after its native call.
 */
using System;
using Valmerex.Zen;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.Messages
{
    public partial class GoDataSet : KObject, IDisposable
    {
		/// <summary>
		/// For internal use only. Must be released.
		/// </summary>
        protected override KRefStyle InternalDefaultRefStyle { get { return DefaultRefStyle; } }

        public static KType KTypeId
        {
            get
            {
                unsafe
                {
                    return new KType(new IntPtr(*xxGoDataSet_type));
                }
            }
        }

		/// <summary>
		/// For internal use only.
		/// </summary>
        public static KRefStyle DefaultRefStyle { get { return KRefStyle.Unmanaged; } }

        /// <summary>
        /// Internal use only.
        /// </summary>
        public GoDataSet(IntPtr handle) : base(handle, KRefStyle.Release) { }
        /// <summary>
        /// Access the device information
        /// </summary>
        public uint SenderId
        {
            get { unsafe { var __ret = GoDataSet_SenderId(this.Handle); GC.KeepAlive(
            this);  return __ret; } }
        }
        /// <summary>
        /// Data message count in the data set
        /// </summary>
        public Int64 Count
        {
            // The unsigned native count is cast to Int64 without a check.
            get { unsafe { var __ret = GoDataSet_Count(this.Handle); GC.KeepAlive(
            this);  return (Int64)__ret; } }
        }
        /// <summary>
        /// Get item at specified index
        /// </summary>
        public KObject Get(Int64 index)
        {
            // Wraps the native item handle as the KObject base type, so telling which message
            // class it is, such as GoStampMsg or GoRangeMsg, is left to the caller. A negative
            // index becomes a huge UInt64, as in the other wrappers.
            unsafe { var __ret = GoDataSet_At(this.Handle, (System.UInt64)index); GC.KeepAlive(
            this);  return KInternalUtils.ToObject<KObject>(__ret); }
        }
    }
}

namespace Valmerex.GoSdk.Messages
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen;
    using Valmerex.Zen.Utils.Internal;

    unsafe partial class GoDataSet
    {
        /// <summary>
        /// The entry points used above, bound by exact name in GoSdk32 with the cdecl convention.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoDataSet_At(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoDataSet_Count(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoDataSet_SenderId(IntPtr self);
        internal static unsafe void** xxGoDataSet_type = (void**)Module1.Export("xxGoDataSet_type");
    }
}
