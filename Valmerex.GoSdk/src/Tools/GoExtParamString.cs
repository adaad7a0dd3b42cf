using System;
using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.Zen.Data;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.Tools
{
    /// <summary>
    /// A reference to a GoExtParamString object
    /// </summary>
    public unsafe class GoExtParamString : GoExtParam
    {
        /// <inheritdoc />
        protected override KRefStyle InternalDefaultRefStyle { get { var _ret = DefaultRefStyle; GC.KeepAlive(this); return _ret; } }

        /// <summary>
        /// Constant type id for this type.
        /// </summary>
        public static KType KTypeId { get { var _ret = new IntPtr(*Module1.__imp_xxGoExtParamString_type); return new KType(_ret); } }

        /// <summary>
        /// Constant default reference style for this type.
        /// </summary>
        public static KRefStyle DefaultRefStyle { get { return KRefStyle.Shared; } }

        /// <summary>
        /// Initialize a new instance of the <see cref="GoExtParamString" /> class
        /// </summary>
        /// <param name="handle">Handle of the existing native object instance.</param>
        public GoExtParamString(IntPtr handle)
                            : base(handle)
        {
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
        internal static unsafe void** __imp_xxGoExtParamString_type = (void**)-1;
    }
}
