using System;
using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.Zen.Data;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.Tools
{
    /// <summary>
    /// A reference to a GoExtParamDataInput object
    /// </summary>
    public unsafe class GoExtParamDataInput : GoExtParam
    {
        /// <inheritdoc />
        protected override KRefStyle InternalDefaultRefStyle { get { var _ret = DefaultRefStyle; GC.KeepAlive(this); return _ret; } }

        /// <summary>
        /// Constant type id for this type.
        /// </summary>
        public static KType KTypeId { get { var _ret = new IntPtr(*Module1.__imp_xxGoExtParamDataInput_type); return new KType(_ret); } }

        /// <summary>
        /// Constant default reference style for this type.
        /// </summary>
        public static KRefStyle DefaultRefStyle { get { return KRefStyle.Shared; } }

        /// <summary>
        /// Initialize a new instance of the <see cref="GoExtParamDataInput" /> class
        /// </summary>
        /// <param name="handle">Handle of the existing native object instance.</param>
        public GoExtParamDataInput(IntPtr handle)
                            : base(handle)
        {
        }

        /// <summary>
        /// Sets the value
        /// </summary>
        public GoDataStreamId Stream
        {
            // The managed stream id is converted to the native GoDataStreamId before the call, and
            // this property has no getter, so the value cannot be read back here.
            set { var local_value = (global::GoDataStreamId)(value); KInternalUtils.Check(Module1.GoExtParamDataInput_SetValue(Handle, local_value)); GC.KeepAlive(this); }
        }

        /// <summary>
        /// Gets the number of options in the option list.
        /// </summary>
        public UInt64 OptionCount
        {
            // Only the option count is exposed, because this class has no index accessor for the
            // options themselves.
            get { var _ret = Module1.GoExtParamDataInput_OptionCount(Handle); GC.KeepAlive(this); return _ret; }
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoExtParamDataInput_OptionCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoExtParamDataInput_SetValue(IntPtr self, global::GoDataStreamId value);
        internal static unsafe void** __imp_xxGoExtParamDataInput_type = (void**)-1;
    }
}
