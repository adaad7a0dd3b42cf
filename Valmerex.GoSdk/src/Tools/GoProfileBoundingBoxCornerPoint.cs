/*
 * Gives managed code a typed wrapper for a native bounding box corner point feature. It declares
 * only a type identity and a reference style and inherits the rest from GoFeature, and
 * GoProfileBox.CornerPoint builds its instances from native pointers via KInternalUtils.ToObject.
 */
using System;

using Valmerex.Zen;
using Valmerex.Zen.Io;

namespace Valmerex.GoSdk.Tools
{
    /// <summary>
    /// Represents a corner of the bounding box (parent).
    /// </summary>
    public class GoProfileBoundingBoxCornerPoint : GoFeature
    {
        protected override KRefStyle InternalDefaultRefStyle
        {
            get
            {
                KRefStyle ret = DefaultRefStyle;

                GC.KeepAlive(this);

                return ret;
            }
        }

        public static KType KTypeId
        {
            get
            {
                // Reads Module1.xxGoProfileBoundingBoxCornerPoint_type on each access and wraps it
                // in a new KType.
                return new KType(Module1.xxGoProfileBoundingBoxCornerPoint_type);
            }
        }

        public static KRefStyle DefaultRefStyle { get { return default(KRefStyle); } }

        /// <summary>
        /// Adopts a native feature pointer by passing it straight to the GoFeature constructor.
        /// </summary>
        public GoProfileBoundingBoxCornerPoint(IntPtr handle) : base(handle){}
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
        /// <summary>
        /// Static native type handle behind this class's KTypeId.
        /// </summary>
        internal static IntPtr xxGoProfileBoundingBoxCornerPoint_type;
    }
}
