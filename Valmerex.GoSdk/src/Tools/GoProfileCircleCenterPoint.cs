using System;

using Valmerex.Zen;
using Valmerex.Zen.Io;

namespace Valmerex.GoSdk.Tools
{
    /// <summary>
    /// Represents center of circle. This is the reference feature on which sub features are anchored for dimensions that use an
    /// <see cref="GoProfileCircleCenterPoint"/> as their parent. This reference feature inherits the frame of its parent, the 
    /// <see cref="GoProfileCircle"/> measurement.
    /// </summary>
    public class GoProfileCircleCenterPoint : GoFeature
    {
        protected override KRefStyle InternalDefaultRefStyle
        {
            get
            {
                // The value is the static default, so every circle center point reports the same
                // reference style.
                KRefStyle ret = DefaultRefStyle;

                // Keeps the wrapper reachable until the getter returns, so the native handle stays
                // valid throughout.
                GC.KeepAlive(this);

                return ret;
            }
        }

        public static KType KTypeId
        {
            get
            {
                // Each read builds a new KType from the native circle-center-point type
                // identifier.
                return new KType(Module1.xxGoProfileCircleCenterPoint_type);
            }
        }

        public static KRefStyle DefaultRefStyle { get { return default(KRefStyle); } }

        /// <summary>
        /// Wraps a circle-center-point handle that already exists. Nothing is created natively
        /// here.
        /// </summary>
        public GoProfileCircleCenterPoint(IntPtr handle) : base(handle){}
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
        internal static IntPtr xxGoProfileCircleCenterPoint_type;
    }
}
