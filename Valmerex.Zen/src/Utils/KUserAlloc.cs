namespace Valmerex.Zen.Utils
{
    using System;
    using System.Runtime.ConstrainedExecution;
    using System.Security;
    using Valmerex.Zen;
    using Valmerex.Zen.Utils.Internal;

    /// <summary>
    ///   Class this you can inherit to provide custom buffer allocation mechanism when non-standard
    ///   memory locations is needed.
    /// </summary>
    public class KUserAlloc : KAlloc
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
                // Derived allocators are released only by explicit disposal.
                return KRefStyle.Manual;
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
                // The type id comes from native type metadata, so the class must match the native
                // registration.
                return KType.FromIntPtr(Module1.xxkUserAlloc_type);
            }
        }

        /// <summary>
        ///   Deallocation policy.
        /// </summary>
        public static new KRefStyle DefaultRefStyle
        {
            get
            {
                // Matches InternalDefaultRefStyle so static and instance policies agree.
                return KRefStyle.Manual;
            }
        }
    }
}

namespace Valmerex.Zen.Utils.Internal
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        internal static IntPtr xxkUserAlloc_type;
    }
}
