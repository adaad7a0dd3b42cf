using System;

using Valmerex.Zen;
using Valmerex.Zen.Io;

namespace Valmerex.GoSdk.Tools
{
    /// <summary>
    /// Is a class constituting reference feature that is anchored at one of the two points where this corner is joined by edges
    /// that are not parallel.
    /// </summary>
    public class GoProfileRoundCornerEdgePoint : GoFeature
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
                // Each read builds a new KType from the native round-corner-edge-point type
                // identifier.
                return new KType(Module1.xxGoProfileRoundCornerEdgePoint_type);
            }
        }

        public static KRefStyle DefaultRefStyle { get { return default(KRefStyle); } }

        /// <summary>
        /// Wraps an edge-point handle that already exists. The constructor allocates no native
        /// object.
        /// </summary>
        public GoProfileRoundCornerEdgePoint(IntPtr handle) : base(handle){}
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
        internal static IntPtr xxGoProfileRoundCornerEdgePoint_type;
    }
}
