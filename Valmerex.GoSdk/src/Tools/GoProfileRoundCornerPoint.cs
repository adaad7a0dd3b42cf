using System;

using Valmerex.Zen;
using Valmerex.Zen.Io;

namespace Valmerex.GoSdk.Tools
{
    /// <summary>
    /// This class represents a corner of a corner. This is an intermediate point meant to be the parent of the reference feature
    /// which sub features actually anchor to.
    /// </summary>
    public class GoProfileRoundCornerPoint : GoFeature
    {
        protected override KRefStyle InternalDefaultRefStyle
        {
            get
            {
                KRefStyle ret = DefaultRefStyle;

                // Keeps the wrapper reachable until the getter returns, so the native handle stays
                // valid for the whole call.
                GC.KeepAlive(this);

                return ret;
            }
        }

        public static KType KTypeId
        {
            get
            {
                // Each read builds a new KType from the native round-corner-point type identifier.
                return new KType(Module1.xxGoProfileRoundCornerPoint_type);
            }
        }

        public static KRefStyle DefaultRefStyle { get { return default(KRefStyle); } }

        /// <summary>
        /// Wraps a round-corner-point handle that already exists. The constructor allocates no
        /// native object.
        /// </summary>
        public GoProfileRoundCornerPoint(IntPtr handle) : base(handle){}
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
        internal static IntPtr xxGoProfileRoundCornerPoint_type;
    }
}
