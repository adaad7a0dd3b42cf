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
    /// A reference to a GoExtParamBool object
    /// </summary>
    public unsafe class GoExtParamBool : GoExtParam
    {
        /// <inheritdoc />
        protected override KRefStyle InternalDefaultRefStyle { get { var _ret = DefaultRefStyle; GC.KeepAlive(this); return _ret; } }

        /// <summary>
        /// Constant type id for this type.
        /// </summary>
        public static KType KTypeId { get { var _ret = new IntPtr(*Module1.__imp_xxGoExtParamBool_type); return new KType(_ret); } }

        /// <summary>
        /// Constant default reference style for this type.
        /// </summary>
        public static KRefStyle DefaultRefStyle { get { return KRefStyle.Shared; } }

        /// <summary>
        /// Initialize a new instance of the <see cref="GoExtParamBool" /> class
        /// </summary>
        /// <param name="handle">Handle of the existing native object instance.</param>
        public GoExtParamBool(IntPtr handle)
                            : base(handle)
        {
        }

        /// <summary>
        /// Gets or sets the value of the underlying field
        /// </summary>
        public bool Value
        {
            // The native flag is a one-byte value, and ToBool maps it to a managed bool.
            [return: MarshalAs(UnmanagedType.U1)]
            get { var _ret = KInternalUtils.ToBool(Module1.GoExtParamBool_Value(Handle)); GC.KeepAlive(this); return _ret; }
            // The setter sends exactly 1 or 0 as a signed byte, so the native side only ever
            // receives those two values.
            [param: MarshalAs(UnmanagedType.U1)]
            set { KInternalUtils.Check(Module1.GoExtParamBool_SetValue(Handle, value ? (sbyte)1 : (sbyte)0)); GC.KeepAlive(this); }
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoExtParamBool_SetValue(IntPtr self, sbyte value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoExtParamBool_Value(IntPtr self);
        internal static unsafe void** __imp_xxGoExtParamBool_type = (void**)-1;
    }
}
