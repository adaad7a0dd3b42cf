using System;

using Valmerex.Zen;
using Valmerex.Zen.Io;

namespace Valmerex.GoSdk.Tools
{
    /// <summary>
    /// Represents a realized reference feature that is created on demand based on other dimensions. From this reference,
    /// sub dimensions can be anchored.
    /// </summary>
    public class GoProfileRoundCornerCenterPoint : GoFeature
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
                // Each read builds a new KType from the native round-corner-center-point type
                // identifier.
                return new KType(Module1.xxGoProfileRoundCornerCenterPoint_type);
            }
        }

        public static KRefStyle DefaultRefStyle { get { return default(KRefStyle); } }

        /// <summary>
        /// Wraps a center-point handle that already exists. The constructor allocates no native
        /// object.
        /// </summary>
        public GoProfileRoundCornerCenterPoint(IntPtr handle) : base(handle){}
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
        internal static IntPtr xxGoProfileRoundCornerCenterPoint_type;
    }
}
