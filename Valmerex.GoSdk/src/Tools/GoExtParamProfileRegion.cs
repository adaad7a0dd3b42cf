using System;
using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.Zen.Data;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.Tools
{
    /// <summary>
    /// Profile data region parameter
    /// </summary>
    public unsafe class GoExtParamProfileRegion : GoExtParam
    {
        /// <inheritdoc />
        protected override KRefStyle InternalDefaultRefStyle { get { var _ret = DefaultRefStyle; GC.KeepAlive(this); return _ret; } }

        /// <summary>
        /// Constant type id for this type.
        /// </summary>
        public static KType KTypeId { get { var _ret = new IntPtr(*Module1.__imp_xxGoExtParamProfileRegion_type); return new KType(_ret); } }

        /// <summary>
        /// Constant default reference style for this type.
        /// </summary>
        public static KRefStyle DefaultRefStyle { get { return KRefStyle.Shared; } }

        /// <summary>
        /// Initialize a new instance of the <see cref="GoExtParamProfileRegion" /> class
        /// </summary>
        /// <param name="handle">Handle of the existing native object instance.</param>
        public GoExtParamProfileRegion(IntPtr handle)
                            : base(handle)
        {
        }

        /// <summary>
        /// Gets the value
        /// </summary>
        public GoProfileRegion Value
        {
            // The region is wrapped as a GoProfileRegion around the native object, and there is no
            // setter, so changes go through the returned object.
            get { var _ret = KInternalUtils.ToObject<GoProfileRegion>(Module1.GoExtParamProfileRegion_Value(Handle)); GC.KeepAlive(this); return _ret; }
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoExtParamProfileRegion_Value(IntPtr self);
        internal static unsafe void** __imp_xxGoExtParamProfileRegion_type = (void**)-1;
    }
}
