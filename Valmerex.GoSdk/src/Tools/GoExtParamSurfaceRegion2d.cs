using System;
using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.Zen.Data;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.Tools
{
    /// <summary>
    /// Surface data 2D region parameter
    /// </summary>
    public unsafe class GoExtParamSurfaceRegion2d : GoExtParam
    {
        /// <inheritdoc />
        protected override KRefStyle InternalDefaultRefStyle { get { var _ret = DefaultRefStyle; GC.KeepAlive(this); return _ret; } }

        /// <summary>
        /// Constant type id for this type.
        /// </summary>
        public static KType KTypeId { get { var _ret = new IntPtr(*Module1.__imp_xxGoExtParamSurfaceRegion2d_type); return new KType(_ret); } }

        /// <summary>
        /// Constant default reference style for this type.
        /// </summary>
        public static KRefStyle DefaultRefStyle { get { return KRefStyle.Shared; } }

        /// <summary>
        /// Initialize a new instance of the <see cref="GoExtParamSurfaceRegion2d" /> class
        /// </summary>
        /// <param name="handle">Handle of the existing native object instance.</param>
        public GoExtParamSurfaceRegion2d(IntPtr handle)
                            : base(handle)
        {
        }

        /// <summary>
        /// Gets the value
        /// </summary>
        public GoSurfaceRegion2d Value
        {
            // There is no setter; the returned GoSurfaceRegion2d wraps the native region held by
            // this parameter.
            get { var _ret = KInternalUtils.ToObject<GoSurfaceRegion2d>(Module1.GoExtParamSurfaceRegion2d_Value(Handle)); GC.KeepAlive(this); return _ret; }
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoExtParamSurfaceRegion2d_Value(IntPtr self);
        internal static unsafe void** __imp_xxGoExtParamSurfaceRegion2d_type = (void**)-1;
    }
}
