using Valmerex.Zen;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;
using System;

namespace Valmerex.GoSdk
{
    /// <summary>
    /// The base type of replay conditions.
    /// </summary>
    public abstract class GoReplayCondition : KObject
    {
        #region Properties

        /// <summary> See base class documentation.</summary>
        protected override KRefStyle InternalDefaultRefStyle => DefaultRefStyle;

        /// <summary>
        /// Static method returning a type representing the type of this object.
        /// </summary>
        public static KType KTypeId => new KType(Module1.xxGoReplayCondition_type());

        /// <summary>
        /// Gets the default <see cref="KRefStyle">reference style</see> of the class.
        /// </summary>
        /// <value>The default <see cref="KRefStyle">reference style</see> of the class.</value>
        public static KRefStyle DefaultRefStyle => KRefStyle.Internal;

        #endregion // Properties

        #region Constructor

        /// <summary>
        /// Initializes a new instance of <see cref="GoReplayCondition"/>.
        /// </summary>
        public GoReplayCondition(System.IntPtr handle) : base(handle) { }

        /// <summary>
        /// Initializes a new instance of <see cref="GoReplayCondition"/> without a handle.
        /// </summary>
        public GoReplayCondition() { }
        #endregion // Constructors

        #region Methods

        /// <summary>
        /// Gets or sets whether the condition is enabled.
        /// </summary>
        /// <value><c>true</c> if the condition is enabled; otherwise, <c>false</c>.</value>
        public bool Enabled
        {
            // Every concrete replay condition shares this flag through the base native API.
            get
            {
                // Converts the native integer flag to bool.
                var ret = KInternalUtils.ToBool(Module1.GoReplayCondition_Enabled(Handle));
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                // The native setter takes 1 to enable and 0 to disable; Check raises on failure.
                KInternalUtils.Check(Module1.GoReplayCondition_Enable(Handle, value ? 1 : 0));
                GC.KeepAlive(this);
            }
        }

        #endregion // Methods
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoReplayCondition_Enable(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoReplayCondition_Enabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoReplayCondition_type")] internal static extern IntPtr xxGoReplayCondition_type();
    }
}
