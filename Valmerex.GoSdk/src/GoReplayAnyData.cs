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
    /// there are no measurements whose value contributes to a valid result - see <see cref="GoReplayMeasurementResult"/> for details <b>AND</b></para>
    /// <para>- there are more than <see cref="RangeCountThreshold"/> points, or
    /// there is any count-case with count-threshold configured if <see cref="RangeCountThreshold"/>'s value is valid; continue reading...
    /// </para>
    /// <para>
    /// If any of the count cases produces a count that is greater than or equal to the value at <see cref="RangeCountThreshold"/>,
    /// then the dataset is published and may be saved and/or processed. If no count produces a value greater than or equal to the value at <see cref="RangeCountThreshold"/>,
    /// then the dataset is dropped and is not processed during replay of the recorded data.
    /// </para>
    /// </summary>
    /// <remarks>
    /// Note that the ReplayAnyMeasurement condition configures the measurement state against a valid state.
    /// </remarks>
    public class GoReplayAnyData : GoReplayCondition
    {
        #region Properties

        /// <summary> See base class documentation.</summary>
        protected override KRefStyle InternalDefaultRefStyle => DefaultRefStyle;

        /// <summary>
        /// Static method returning a type representing the type of this object.
        /// </summary>
        public static KType KTypeId => new KType(Module1.xxGoReplayAnyData_type());

        /// <summary>
        /// Gets the default <see cref="KRefStyle">reference style</see> of the class.
        /// </summary>
        /// <value>The default <see cref="KRefStyle">reference style</see> of the class.</value>
        public static KRefStyle DefaultRefStyle => KRefStyle.Internal;

        #endregion // Properties

        #region Constructor

        /// <summary>
        /// Initializes a new instance of <see cref="GoReplayAnyData"/>.
        /// </summary>
        public GoReplayAnyData(System.IntPtr handle) : base(handle) { }
        #endregion // Constructors

        #region Methods

        /// <summary>
        /// Get or set the case in which the number of points is considered to be valid.
        /// </summary>
        /// <value>The <see cref="GoReplayRangeCountCase">case</see>.</value>
        /// <remarks>
        /// The dataset will be processed if the number of points is greater than the set when condition is met.
        /// </remarks>
        public GoReplayRangeCountCase RangeCountCase
        {
            get
            {
                // Built from the default and then given the native integer, so the raw native
                // value passes through unchanged.
                GoReplayRangeCountCase retval = default(GoReplayRangeCountCase);
                // The native side holds the case as a plain integer.
                int ret = Module1.GoReplayAnyData_RangeCountCase(Handle);
                retval.Value = ret;

                GC.KeepAlive(this);
                return retval;
            }
            set
            {
                // Only the integer behind the case is sent to the native side.
                int value_value = value.Value;
                // Check raises if the native side rejects the case value.
                KInternalUtils.Check(Module1.GoReplayAnyData_SetRangeCountCase(Handle, value_value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Gets or sets the minimal number of points that meets the condition and the case in which dataset is processed.
        /// </summary>
        /// <value>The range count threshold.</value>
        /// <remarks>
        /// Setting the value invalidates the threshold when <paramref name="threshold"/> is <c>0</c>.
        ///</remarks>
        public uint RangeCountThreshold
        {
            // The threshold is compared with the count produced by RangeCountCase; a dataset is
            // kept when the count is greater than or equal to it.
            get
            {
                var ret = Module1.GoReplayAnyData_RangeCountThreshold(Handle);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                // Per the remarks, 0 turns the threshold off rather than requiring zero points.
                // Check raises on a failing status.
                KInternalUtils.Check(Module1.GoReplayAnyData_SetRangeCountThreshold(Handle, value));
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoReplayAnyData_RangeCountCase(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoReplayAnyData_RangeCountThreshold(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoReplayAnyData_SetRangeCountCase(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoReplayAnyData_SetRangeCountThreshold(IntPtr self, uint value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoReplayAnyData_type")] internal static extern IntPtr xxGoReplayAnyData_type();
    }
}
