using System;
using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.Zen.Data;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.Tools
{
    /// <summary>
    /// Surface data 3D region parameter
    /// </summary>
    public unsafe class GoExtParamSurfaceRegion3d : GoExtParam
    {
        /// <inheritdoc />
        protected override KRefStyle InternalDefaultRefStyle { get { var _ret = DefaultRefStyle; GC.KeepAlive(this); return _ret; } }

        /// <summary>
        /// Constant type id for this type.
        /// </summary>
        public static KType KTypeId { get { var _ret = new IntPtr(*Module1.__imp_xxGoExtParamSurfaceRegion3d_type); return new KType(_ret); } }

        /// <summary>
        /// Constant default reference style for this type.
        /// </summary>
        public static KRefStyle DefaultRefStyle { get { return KRefStyle.Shared; } }

        /// <summary>
        /// Initialize a new instance of the <see cref="GoExtParamSurfaceRegion3d" /> class
        /// </summary>
        /// <param name="handle">Handle of the existing native object instance.</param>
        public GoExtParamSurfaceRegion3d(IntPtr handle)
                            : base(handle)
        {
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        public GoRegion3d Value
        {
            // The 3D surface region is exposed as a GoRegion3d, and this property is read-only.
            get { var _ret = KInternalUtils.ToObject<GoRegion3d>(Module1.GoExtParamSurfaceRegion3d_Value(Handle)); GC.KeepAlive(this); return _ret; }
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoExtParamSurfaceRegion3d_Value(IntPtr self);
        internal static unsafe void** __imp_xxGoExtParamSurfaceRegion3d_type = (void**)-1;
    }
}
