using System;
using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.Zen.Data;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.Tools
{
    /// <summary>
    /// Point cloud data region parameter
    /// </summary>
    public unsafe class GoExtParamPointSetRegion : GoExtParam
    {
        /// <inheritdoc />
        protected override KRefStyle InternalDefaultRefStyle { get { var _ret = DefaultRefStyle; GC.KeepAlive(this); return _ret; } }

        /// <summary>
        /// Constant type id for this type.
        /// </summary>
        public static KType KTypeId { get { var _ret = new IntPtr(*Module1.__imp_xxGoExtParamPointSetRegion_type); return new KType(_ret); } }

        /// <summary>
        /// Constant default reference style for this type.
        /// </summary>
        public static KRefStyle DefaultRefStyle { get { return KRefStyle.Shared; } }

        /// <summary>
        /// Initialize a new instance of the <see cref="GoExtParamPointSetRegion" /> class
        /// </summary>
        /// <param name="handle">Handle of the existing native object instance.</param>
        public GoExtParamPointSetRegion(IntPtr handle)
                            : base(handle)
        {
        }

        /// <summary>
        /// Gets the value
        /// </summary>
        public GoPointSetRegion Value
        {
            // This property is read-only; the GoPointSetRegion it returns wraps the native region
            // object.
            get { var _ret = KInternalUtils.ToObject<GoPointSetRegion>(Module1.GoExtParamPointSetRegion_Value(Handle)); GC.KeepAlive(this); return _ret; }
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoExtParamPointSetRegion_Value(IntPtr self);
        internal static unsafe void** __imp_xxGoExtParamPointSetRegion_type = (void**)-1;
    }
}
