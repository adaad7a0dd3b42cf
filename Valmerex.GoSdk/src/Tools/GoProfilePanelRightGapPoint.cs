/*
 * Gives managed code a typed wrapper for a native panel right gap point feature. It declares only
 * a type identity, a reference style and a handle constructor, and all other behavior is inherited
 * from GoFeature.
 */
using System;

using Valmerex.Zen;
using Valmerex.Zen.Io;

namespace Valmerex.GoSdk.Tools
{
    /// <summary>
    /// Represents the GoProfilePanelRightGapPoint reference feature for a GoProfilePanel tool.
    /// </summary>
    public class GoProfilePanelRightGapPoint : GoFeature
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
                // Wraps the static Module1.xxGoProfilePanelRightGapPoint_type handle in a new
                // KType each time the property is read.
                return new KType(Module1.xxGoProfilePanelRightGapPoint_type);
            }
        }

        public static KRefStyle DefaultRefStyle { get { return default(KRefStyle); } }

        /// <summary>
        /// Adopts an existing native feature pointer by passing it to the GoFeature constructor.
        /// </summary>
        public GoProfilePanelRightGapPoint(IntPtr handle) : base(handle){}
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
        /// Static native type handle for GoProfilePanelRightGapPoint.KTypeId.
        /// </summary>
        internal static IntPtr xxGoProfilePanelRightGapPoint_type;
    }
}
