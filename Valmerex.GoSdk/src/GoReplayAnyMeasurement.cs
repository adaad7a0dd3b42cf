using Valmerex.Zen;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;
using System;

namespace Valmerex.GoSdk
{
    /// <summary>
    /// The conditions that must be met during replay for datasets to be processed in an <see cref="GoSystem.StartReplay"/> operation or
    /// when <see cref="GoSystem.EnableReplayCondition"/> is called with <paramref name="enable"/> set to <c>1</c>; continue reading...
    /// <para>
    /// - At least one measurement has a valid result that is not <paramref name="measurementInvalid"/> or has the result that matches <paramref name="measurementInvalidOnly"/>, or
    /// there are no measurements whose value contributes to a valid result - see <see cref="GoReplayMeasurementResult"/> for details.<para/>
    /// - <b>AND</b> there are more than <see cref="GoReplayAnyData.RangeCountThreshold"/> points, or
    /// there is any count-case with count-threshold configured if <see cref="GoReplayAnyData.RangeCountThreshold"/>'s value is valid - see <see cref="GoReplayAnyData"/> for details.
    /// </para>
    /// </summary>
    /// <seealso cref="GoReplayAnyData"/>
    /// <remarks>
    /// Note that the ReplayAnyMeasurement condition configures the measurement state against a valid state.
    /// </remarks>
    public class GoReplayAnyMeasurement : GoReplayCondition
    {
        #region Properties

        /// <summary> See base class documentation.</summary>
        protected override KRefStyle InternalDefaultRefStyle => DefaultRefStyle;

        /// <summary>
        /// Static method returning a type representing the type of this object.
        /// </summary>
        public static KType KTypeId => new KType(Module1.xxGoReplayAnyMeasurement_type());

        /// <summary>
        /// Gets the default <see cref="KRefStyle">reference style</see> of the class.
        /// </summary>
        /// <value>The default <see cref="KRefStyle">reference style</see> of the class.</value>
        public static KRefStyle DefaultRefStyle => KRefStyle.Internal;

        #endregion // Properties

        #region Constructor

        /// <summary>
        /// Initializes a new instance of <see cref="GoReplayAnyMeasurement"/>.
        /// </summary>
        public GoReplayAnyMeasurement(System.IntPtr handle) : base(handle) { }
        #endregion // Constructors

        #region Methods

        /// <summary>
        /// Gets or sets the measurement result state.
        /// </summary>
        /// <value>The <see cref="GoReplayMeasurementResult">result</see> state.</value>
        /// <remarks>
        /// This property's value sets the measurement result state to valid whether the measurement is invalid or
        /// in another invalid state - see <see cref="GoReplayMeasurementResult"/> for enumeration details.
        ///<para/>
        /// The default value of the <see cref="Result"/> property is <c><see cref="GoReplayMeasurementResult">Invalid</see></c>, that is,
        /// only valid measurements will be recorded.
        /// </remarks>
        public GoReplayMeasurementResult Result
        {
            get
            {
                // The result wrapper is built from its default and then given the native integer,
                // so any value the native side returns passes through without a range check.
                GoReplayMeasurementResult retval = default(GoReplayMeasurementResult);
                // The native side holds the result state as a plain integer.
                int ret = Module1.GoReplayAnyMeasurement_Result(Handle);
                retval.Value = ret;

                GC.KeepAlive(this);
                return retval;
            }
            set 
            {
                // Only the integer behind the state is sent to the native side.
                int value_value = value.Value;
                // Check raises if the native side rejects the integer.
                KInternalUtils.Check(Module1.GoReplayAnyMeasurement_SetResult(Handle, value_value));
                GC.KeepAlive(this);
            }
        }
        #endregion // Methods
    }
}//namespace

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen;
    using Valmerex.Zen.Utils.Internal;

    unsafe partial class Module1
    {
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoReplayAnyMeasurement_Result(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoReplayAnyMeasurement_SetResult(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoReplayAnyMeasurement_type")] internal static extern IntPtr xxGoReplayAnyMeasurement_type();
    }
}
