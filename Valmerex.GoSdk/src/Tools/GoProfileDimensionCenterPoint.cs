/*
 * Gives managed code a typed wrapper for a native feature anchored at the center of a measured
 * dimension. It declares only a type identity, a reference style and a handle constructor, and
 * everything else comes from GoFeature.
 */
using System;

using Valmerex.Zen;
using Valmerex.Zen.Io;

namespace Valmerex.GoSdk.Tools
{
    /// <summary>
    /// Is a dimension measurement's reference feature that is anchored at the center of the measured dimension.
    /// </summary>
    public class GoProfileDimensionCenterPoint : GoFeature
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
                // Creates a new KType from the static Module1.xxGoProfileDimensionCenterPoint_type
                // handle on every read.
                return new KType(Module1.xxGoProfileDimensionCenterPoint_type);
            }
        }

        public static KRefStyle DefaultRefStyle { get { return default(KRefStyle); } }

        /// <summary>
        /// Adopts a native feature pointer by handing it to the GoFeature constructor.
        /// </summary>
        public GoProfileDimensionCenterPoint(IntPtr handle) : base(handle){}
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
        /// Static native type handle behind KTypeId.
        /// </summary>
        internal static IntPtr xxGoProfileDimensionCenterPoint_type;
    }
}
