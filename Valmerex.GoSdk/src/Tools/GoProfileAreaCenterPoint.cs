using System;

using Valmerex.Zen;
using Valmerex.Zen.Io;

namespace Valmerex.GoSdk.Tools
{
    /// <summary>
    /// Represents center of area measured by <see cref="GoProfileArea"/> measurement. This is the reference feature on which sub features are
    /// anchored for dimensions that use an <see cref="GoProfileAreaCenterPoint"/> as their parent. This reference feature inherits the frame of
    /// its parent, the area measurement.
    /// </summary>
    public class GoProfileAreaCenterPoint : GoFeature
    {
        protected override KRefStyle InternalDefaultRefStyle
        {
            get
            {
                // The value is the static default, so every area center point reports the same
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
                // Each read builds a new KType from the native area-center-point type identifier.
                return new KType(Module1.xxGoProfileAreaCenterPoint_type);
            }
        }

        public static KRefStyle DefaultRefStyle { get { return default(KRefStyle); } }

        /// <summary>
        /// Wraps an existing handle, normally the one returned by the CenterPoint property of
        /// GoProfileArea.
        /// </summary>
        public GoProfileAreaCenterPoint(IntPtr handle) : base(handle){}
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
        internal static IntPtr xxGoProfileAreaCenterPoint_type;
    }
}
