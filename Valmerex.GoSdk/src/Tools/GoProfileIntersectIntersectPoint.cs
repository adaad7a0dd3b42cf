/*
 * Gives managed code a typed wrapper for a native intersect point feature. It declares only a type
 * identity, a reference style and a handle constructor, and the remaining behavior comes from
 * GoFeature.
 */
using System;

using Valmerex.Zen;
using Valmerex.Zen.Io;

namespace Valmerex.GoSdk.Tools
{
    /// <summary>
    /// Provides information about the intersection point of the profile and the intersect.
    /// </summary>
    public class GoProfileIntersectIntersectPoint : GoFeature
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
                // Wraps Module1.xxGoProfileIntersectIntersectPoint_type in a new KType each time
                // the property is read.
                return new KType(Module1.xxGoProfileIntersectIntersectPoint_type);
            }
        }

        public static KRefStyle DefaultRefStyle { get { return default(KRefStyle); } }

        /// <summary>
        /// Adopts an existing native feature pointer by passing it to the GoFeature constructor.
        /// </summary>
        public GoProfileIntersectIntersectPoint(IntPtr handle) : base(handle){}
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
        /// Static native type handle for this class's KTypeId.
        /// </summary>
        internal static IntPtr xxGoProfileIntersectIntersectPoint_type;
    }
}
