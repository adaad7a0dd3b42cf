/*
 * Gives managed code a typed wrapper for a native bounding box center point feature. It adds only
 * a type identity and a reference style, so anything else it offers is inherited from GoFeature,
 * and GoProfileBox.CenterPoint produces instances from native pointers.
 */
using System;

using Valmerex.Zen;
using Valmerex.Zen.Io;

namespace Valmerex.GoSdk.Tools
{
    /// <summary>
    /// Represents center of the bounding box (parent).
    /// </summary>
    public class GoProfileBoundingBoxCenterPoint : GoFeature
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
                // Wraps the static handle in Module1.xxGoProfileBoundingBoxCenterPoint_type in a
                // new KType each time this is read.
                return new KType(Module1.xxGoProfileBoundingBoxCenterPoint_type);
            }
        }

        public static KRefStyle DefaultRefStyle { get { return default(KRefStyle); } }

        /// <summary>
        /// Wraps an existing native feature; the pointer comes from a caller such as
        /// KInternalUtils.ToObject.
        /// </summary>
        public GoProfileBoundingBoxCenterPoint(IntPtr handle) : base(handle){}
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
        /// Static native type handle read by this class's KTypeId.
        /// </summary>
        internal static IntPtr xxGoProfileBoundingBoxCenterPoint_type;
    }
}
