using Valmerex.Zen;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;
using System;

namespace Valmerex.GoSdk
{
    /// <summary>
    /// The condition that must be met during replay for datasets are published in a <see cref="GoSystem.StartReplay"/> operation or
    /// when <see cref="GoSystem.EnableReplayCondition"/> is called with <paramref name="enable"/> set to <c>1</c>;
    /// datasets are published if the measurements are in one measurement result state - see <see cref="GoReplayMeasurementResult.Valid"/>
    /// for details.
    /// </summary>
    /// <remarks>
    /// Note that the MeasurementResult condition configures the measurement state against a valid state.
    /// </remarks>
    public class GoReplayMeasurement : GoReplayCondition
    {
        #region Properties

        /// <summary> See base class documentation.</summary>
        protected override KRefStyle InternalDefaultRefStyle => DefaultRefStyle;

        /// <summary>
        /// Static method returning a type representing the type of this object.
        /// </summary>
        public static KType KTypeId => new KType(Module1.xxGoReplayMeasurement_type());

        /// <summary>
        /// Gets the default <see cref="KRefStyle">reference style</see> of the class.
        /// </summary>
        /// <value>The default <see cref="KRefStyle">reference style</see> of the class.</value>
        public static KRefStyle DefaultRefStyle => KRefStyle.Internal;

        #endregion // Properties

        #region Constructor

        /// <summary>
        /// Initializes a new instance of <see cref="GoReplayMeasurement"/>.
        /// </summary>
        public GoReplayMeasurement(System.IntPtr handle) : base(handle) { }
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
            // The getter and setter mirror GoReplayAnyMeasurement but call this condition's own
            // native functions.
            get
            {
                // Built from the default and then given the native integer without a range check.
                GoReplayMeasurementResult retval = default(GoReplayMeasurementResult);
                int ret = Module1.GoReplayMeasurement_Result(Handle);
                retval.Value = ret;

                GC.KeepAlive(this);
                return retval;
            }
            set
            {
                // Only the integer behind the state is sent to the native side.
                int value_value = value.Value;
                // Check raises if the native side rejects the integer.
                KInternalUtils.Check(Module1.GoReplayMeasurement_SetResult(Handle, value_value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Gets the number of IDs.
        /// </summary>
        /// <value>The number of IDs.</value>
        public long IdCount
        {
            get
            {
                // The native unsigned count is cast to long.
                var ret = Module1.GoReplayMeasurement_IdCount(Handle);
                GC.KeepAlive(this);
                return (long)ret;
            }
        }

        /// <summary>
        /// Gets the ID at the specified <paramref name="index"/> position in the ID collection where <paramref name="index"/> is between zero and <see cref="IdCount"/> minus one.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The ID.</returns>
        public uint GetId(long index)
        {
            // The index is cast to ulong, so a negative index wraps to a huge value; valid indices
            // run from 0 to IdCount minus 1.
            var ret = Module1.GoReplayMeasurement_IdAt(Handle, (ulong)index);
            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// Sets the <paramref name="id"/> at the specified <paramref name="index"/> position in the ID collection where <paramref name="index"/> is between zero and <see cref="IdCount"/> minus one.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="id">The ID.</param>
        public void SetId(long index, uint id)
        {
            // Overwrites the ID at an existing index and does not grow the collection; Check
            // raises when the index or ID is rejected.
            KInternalUtils.Check(Module1.GoReplayMeasurement_SetIdAt(Handle, (ulong)index, id));
            GC.KeepAlive(this);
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoReplayMeasurement_IdAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoReplayMeasurement_IdCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoReplayMeasurement_Result(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoReplayMeasurement_SetIdAt(IntPtr self, ulong arg1, uint arg2);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoReplayMeasurement_SetResult(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoReplayMeasurement_type")] internal static extern IntPtr xxGoReplayMeasurement_type();
    }
}
