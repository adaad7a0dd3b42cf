namespace Valmerex.Zen.Utils
{
    using System;
    using Valmerex.Zen;
    using Valmerex.Zen.Utils.Internal;

    /// <summary>
    ///   Class to resolve addresses into their corresponding symbol.
    /// </summary>
    public class KSymbolInfo : KObject
    {
        // base class overridable

        /// <summary>
        ///   Deallocation policy.
        /// </summary>
        protected override KRefStyle InternalDefaultRefStyle
        {
            get
            {
                GC.KeepAlive(this);
                // With None the wrapper never frees the native object, which the native side keeps
                // owning.
                return KRefStyle.None;
            }
        }

        // sdk statics

        /// <summary>
        ///   Type id management object.
        /// </summary>
        public new static KType KTypeId
        {
            get
            {
                return KType.FromIntPtr(Module1.xxkSymbolInfo_type);
            }
        }

        /// <summary>
        ///   Deallocation policy.
        /// </summary>
        public static new KRefStyle DefaultRefStyle
        {
            get
            {
                return KRefStyle.None;
            }
        }

        /// <summary>
        /// The constructor is private, so instances are only made through the base wrapping
        /// machinery, not by callers.
        /// </summary>
        private KSymbolInfo(KRefStyle refStyle) : base(refStyle)
        {
        }
    }
}

namespace Valmerex.Zen.Utils.Internal
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        internal static IntPtr xxkSymbolInfo_type;
    }
}
