/*
 * Gives managed code a typed wrapper for a native panel right flush point feature. It declares
 * only a type identity, a reference style and a handle constructor, and everything else comes from
 * GoFeature.
 */
using System;

using Valmerex.Zen;
using Valmerex.Zen.Io;

namespace Valmerex.GoSdk.Tools
{
    /// <summary>
    /// Represents the GoProfilePanelRightFlushPoint reference feature for a GoProfilePanel tool.
    /// </summary>
    public class GoProfilePanelRightFlushPoint : GoFeature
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
                // Wraps the static Module1.xxGoProfilePanelRightFlushPoint_type handle in a new
                // KType each time it is read.
                return new KType(Module1.xxGoProfilePanelRightFlushPoint_type);
            }
        }

        public static KRefStyle DefaultRefStyle { get { return default(KRefStyle); } }

        /// <summary>
        /// Adopts an existing native feature pointer by handing it to the GoFeature constructor.
        /// </summary>
        public GoProfilePanelRightFlushPoint(IntPtr handle) : base(handle){}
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
        internal static IntPtr xxGoProfilePanelRightFlushPoint_type;
    }
}
