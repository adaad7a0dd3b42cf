using Valmerex.Zen;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;
using System;

namespace Valmerex.GoSdk.Tools
{
    /// <summary>
    /// A tool option.
    /// </summary>
    public class GoToolOption : KObject
    {
        #region Properties

        /// <summary> See base class documentation.</summary>
        protected override KRefStyle InternalDefaultRefStyle => DefaultRefStyle;

        /// <summary>
        /// Static method returning a type representing the type of this object.
        /// </summary>
        public static KType KTypeId => new KType(Module1.xxGoToolOption_type());

        /// <summary>
        /// Gets the default <see cref="KRefStyle">reference style</see> of the class.
        /// </summary>
        /// <value>The default <see cref="KRefStyle">reference style</see> of the class.</value>
        public static KRefStyle DefaultRefStyle => KRefStyle.Internal;

        #endregion // Properties

        #region Constructor

        /// <summary>
        /// Initializes a new instance of <see cref="GoToolOption"/>.
        /// </summary>
        public GoToolOption(System.IntPtr handle) : base(handle) { }

        #endregion // Constructor

        #region Methods

        /// <summary>
        /// Gets the name of the tool.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            // Converts the native text to a managed string on each read.
            get
            {
                // The name is read fresh from the native object on each access.
                var ret = KInternalUtils.TextToString(Module1.GoToolOption_Name(Handle));
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Gets the number of measurement options.
        /// </summary>
        /// <value>The number of measurement options.</value>
        public unsafe ulong MeasurementOptionCount
        {
            get
            {
                // Returned as the raw unsigned count from the native side.
                var ret = Module1.GoToolOption_MeasurementOptionCount(Handle);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Gets the measurement option at the specified index where index is between zero and <see cref="MeasurementOptionCount"/> minus one. Indices shift when any measurement option is inserted or removed.
        /// </summary>
        /// <param name="index">The zero-based index of the measurement option to retrieve.</param>
        /// <returns>The <see cref="GoMeasurementOption"/> to be retrieved.</returns>
        public unsafe GoMeasurementOption GetMeasurementOption(long index)
        {
            // The native value is converted directly to GoMeasurementOption. The index is cast to
            // ulong, so a negative index wraps to a huge value.
            var ret = (GoMeasurementOption)Module1.GoToolOption_MeasurementOptionAt(Handle, (ulong)index);
            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// Gets the number of feature options.
        /// </summary>
        /// <value>The number of feature options.</value>
        public unsafe ulong FeatureOptionCount
        {
            get
            {
                // Returned as the raw unsigned count from the native side.
                var ret = Module1.GoToolOption_FeatureOptionCount(Handle);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Gets the number of tool data output options.
        /// </summary>
        /// <value>The number of tool data output options.</value>
        public unsafe ulong ToolDataOutputOptionCount
        {
            get
            {
                // Returned as the raw unsigned count from the native side.
                var ret = Module1.GoToolOption_ToolDataOutputOptionCount(Handle);
                GC.KeepAlive(this);
                return ret;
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoToolOption_FeatureOptionCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern GoMeasurementOption GoToolOption_MeasurementOptionAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoToolOption_MeasurementOptionCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoToolOption_Name(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoToolOption_ToolDataOutputOptionCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoToolOption_type")] internal static extern IntPtr xxGoToolOption_type();
    }
}
