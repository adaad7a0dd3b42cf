using System;
using System.Runtime.InteropServices;
using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.Zen.Data;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.Tools
{
    /// <summary>
    /// Floating-point number parameter
    /// </summary>
    public unsafe class GoExtParamFloat : GoExtParam
    {
        /// <inheritdoc />
        protected override KRefStyle InternalDefaultRefStyle { get { var _ret = DefaultRefStyle; GC.KeepAlive(this); return _ret; } }

        /// <summary>
        /// Constant type id for this type.
        /// </summary>
        public static KType KTypeId { get { var _ret = new IntPtr(*Module1.__imp_xxGoExtParamFloat_type); return new KType(_ret); } }

        /// <summary>
        /// Constant default reference style for this type.
        /// </summary>
        public static KRefStyle DefaultRefStyle { get { return KRefStyle.Shared; } }

        /// <summary>
        /// Initialize a new instance of the <see cref="GoExtParamFloat" /> class
        /// </summary>
        /// <param name="handle">Handle of the existing native object instance.</param>
        public GoExtParamFloat(IntPtr handle)
                            : base(handle)
        {
        }

        /// <summary>
        /// Gets or sets the floating-point number value
        /// </summary>
        public double Value
        {
            // KeepAlive after the call keeps the native handle valid until the double has been
            // read.
            get { var _ret = Module1.GoExtParamFloat_Value(Handle); GC.KeepAlive(this); return _ret; }
            // A value the native side rejects surfaces as an exception from Check, not as a silent
            // clamp.
            set { KInternalUtils.Check(Module1.GoExtParamFloat_SetValue(Handle, value)); GC.KeepAlive(this); }
        }

        /// <summary>
        /// Whether the minimum and maximum limits are used for the parameter value
        /// </summary>
        public bool IsValueLimitUsed
        {
            // The minimum and maximum below only limit the value when this flag is true.
            [return: MarshalAs(UnmanagedType.U1)]
            get { var _ret = KInternalUtils.ToBool(Module1.GoExtParamFloat_IsValueLimitUsed(Handle)); GC.KeepAlive(this); return _ret; }
        }

        /// <summary>
        /// Gets the minimum parameter value.
        /// </summary>
        public double ValueMin
        {
            // This double minimum only applies when IsValueLimitUsed is true.
            get { var _ret = Module1.GoExtParamFloat_ValueMin(Handle); GC.KeepAlive(this); return _ret; }
        }

        /// <summary>
        /// Gets the maximum parameter value.
        /// </summary>
        public double ValueMax
        {
            get { var _ret = Module1.GoExtParamFloat_ValueMax(Handle); GC.KeepAlive(this); return _ret; }
        }

        /// <summary>
        /// Gets the number of options in the option list.
        /// </summary>
        public UInt64 OptionCount
        {
            // The count is unsigned while GetOption takes a signed Int64 index, so cast when
            // iterating.
            get { var _ret = Module1.GoExtParamFloat_OptionCount(Handle); GC.KeepAlive(this); return _ret; }
        }

        /// <summary>
        /// Gets the option value at the specified index in the option list
        /// </summary>
        /// <param name="index">Index (from 0 to OptionCount -1)</param>
        public double GetOption(Int64 index)
        {
            // A negative index wraps when cast to UInt64, for example -1 becomes UInt64.MaxValue,
            // and is passed on unchecked.
            var _ret = Module1.GoExtParamFloat_OptionValueAt(Handle, (UInt64)index); GC.KeepAlive(this); return _ret;
        }

        /// <summary>
        /// Gets the option description at the specified index in the option list.
        /// </summary>
        /// <param name="index">Index (from 0 to OptionCount -1)</param>
        public string GetOptionDescription(Int64 index)
        {
            // The native text is turned into a managed string before KeepAlive, so the result
            // outlives the call.
            var _ret = KInternalUtils.TextToString(Module1.GoExtParamFloat_OptionDescriptionAt(Handle, (UInt64)index)); GC.KeepAlive(this); return _ret;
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoExtParamFloat_IsValueLimitUsed(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoExtParamFloat_OptionCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern sbyte* GoExtParamFloat_OptionDescriptionAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoExtParamFloat_OptionValueAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoExtParamFloat_SetValue(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoExtParamFloat_Value(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoExtParamFloat_ValueMax(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoExtParamFloat_ValueMin(IntPtr self);
        internal static unsafe void** __imp_xxGoExtParamFloat_type = (void**)-1;
    }
}
