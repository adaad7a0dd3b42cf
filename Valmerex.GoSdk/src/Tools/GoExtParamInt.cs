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
    /// Integer number parameter
    /// </summary>
    public unsafe class GoExtParamInt : GoExtParam
    {
        /// <inheritdoc />
        protected override KRefStyle InternalDefaultRefStyle { get { var _ret = DefaultRefStyle; GC.KeepAlive(this); return _ret; } }

        /// <summary>
        /// Constant type id for this type.
        /// </summary>
        public static KType KTypeId { get { var _ret = new IntPtr(*Module1.__imp_xxGoExtParamInt_type); return new KType(_ret); } }

        /// <summary>
        /// Constant default reference style for this type.
        /// </summary>
        public static KRefStyle DefaultRefStyle { get { return KRefStyle.Shared; } }

        /// <summary>
        /// Initialize a new instance of the <see cref="GoExtParamInt" /> class
        /// </summary>
        /// <param name="handle">Handle of the existing native object instance.</param>
        public GoExtParamInt(IntPtr handle)
                            : base(handle)
        {
        }

        /// <summary>
        /// Gets or sets the integer value
        /// </summary>
        public int Value
        {
            // KeepAlive follows the native read so the handle stays valid for the whole call, even
            // if this wrapper is otherwise unreferenced.
            get { var _ret = Module1.GoExtParamInt_Value(Handle); GC.KeepAlive(this); return _ret; }
            // Check raises an exception when the native side rejects the value, for example one
            // outside its limits.
            set { KInternalUtils.Check(Module1.GoExtParamInt_SetValue(Handle, value)); GC.KeepAlive(this); }
        }

        /// <summary>
        /// Whether the minimum and maximum limits are used for the parameter value
        /// </summary>
        public bool IsValueLimitUsed
        {
            // ValueMin and ValueMax apply only when this flag is true, so check it before treating
            // them as bounds.
            [return: MarshalAs(UnmanagedType.U1)]
            get { var _ret = KInternalUtils.ToBool(Module1.GoExtParamInt_IsValueLimitUsed(Handle)); GC.KeepAlive(this); return _ret; }
        }

        /// <summary>
        /// Gets the minimum parameter value.
        /// </summary>
        public int ValueMin
        {
            // Read IsValueLimitUsed first, because this minimum only limits the value when that
            // flag is set.
            get { var _ret = Module1.GoExtParamInt_ValueMin(Handle); GC.KeepAlive(this); return _ret; }
        }

        /// <summary>
        /// Gets the maximum parameter value.
        /// </summary>
        public int ValueMax
        {
            get { var _ret = Module1.GoExtParamInt_ValueMax(Handle); GC.KeepAlive(this); return _ret; }
        }

        /// <summary>
        /// Gets the number of options in the option list.
        /// </summary>
        public UInt64 OptionCount
        {
            // The count is unsigned while the index methods take a signed Int64, so loops need an
            // explicit conversion.
            get { var _ret = Module1.GoExtParamInt_OptionCount(Handle); GC.KeepAlive(this); return _ret; }
        }

        /// <summary>
        /// Gets the option value at the specified index in the option list.
        /// </summary>
        /// <param name="index">Index (from 0 to OptionCount -1)</param>
        public int GetOption(Int64 index)
        {
            // The index is cast to UInt64 without a range check, so -1 wraps to the largest
            // unsigned value rather than being rejected here.
            var _ret = Module1.GoExtParamInt_OptionValueAt(Handle, (UInt64)index); GC.KeepAlive(this); return _ret;
        }

        /// <summary>
        /// Gets the option description at the specified index in the option list.
        /// </summary>
        /// <param name="index">Index (from 0 to OptionCount -1)</param>
        public string GetOptionDescription(Int64 index)
        {
            // The description is copied to a managed string, so it stays usable after this wrapper
            // is released.
            var _ret = KInternalUtils.TextToString(Module1.GoExtParamInt_OptionDescriptionAt(Handle, (UInt64)index)); GC.KeepAlive(this); return _ret;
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoExtParamInt_IsValueLimitUsed(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoExtParamInt_OptionCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern sbyte* GoExtParamInt_OptionDescriptionAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoExtParamInt_OptionValueAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoExtParamInt_SetValue(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoExtParamInt_Value(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoExtParamInt_ValueMax(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoExtParamInt_ValueMin(IntPtr self);
        internal static unsafe void** __imp_xxGoExtParamInt_type = (void**)-1;
    }
}
