/*
 * Mirrors one native 16-byte measurement entry so it can be copied straight out of native memory.
 * The entry holds a double value, a decision byte and a decision code byte, and equality compares
 * those three fields.
 */
using System;
using System.Runtime.InteropServices;
using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.GoSdk;

namespace Valmerex.GoSdk.Messages
{
    [StructLayout(LayoutKind.Explicit, Pack = 16, Size = 16)]
    public partial struct GoMeasurementData
    {
        /// <summary>
        /// Bytes 10 to 15 are padding up to Size = 16; no field maps to them, and equality ignores
        /// them.
        /// </summary>
        [FieldOffset(0)]
        public double Value;
        [FieldOffset(8)]
        byte decision;
        [FieldOffset(9)]
        byte decisionCode;
        /// <summary>
        /// Runs once before the type is first used and throws InvalidOperationException if the
        /// managed size differs from 16 bytes, so a layout change fails early instead of misreading
        /// native entries.
        /// </summary>
        static unsafe GoMeasurementData()
        {
            if (sizeof(GoMeasurementData) != 16)
            {
                throw new InvalidOperationException(String.Format("{0} size does not match underlying native structure size", nameof(GoMeasurementData)));
            }
        }
        public static unsafe KType KTypeId { get { var ret = new KType(new IntPtr(*(long*)Module1.__imp_xxGoMeasurementData_type)); return ret; } }
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(Object obj)
        {
            if (!(obj is GoMeasurementData))
            {
                return false;
            }
            return Equals((GoMeasurementData)obj);
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(GoMeasurementData a, GoMeasurementData b)
        {
            return a.Equals(b);
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(GoMeasurementData a, GoMeasurementData b)
        {
            return !a.Equals(b);
        }
        public GoDecision Decision
        {
            get { GoDecision ret = new GoDecision(); ret.Value = decision; return ret; }
            // In an unchecked context the (byte) cast keeps only the low 8 bits, so 257 would be
            // stored as 1; DecisionCode's setter does the same.
            set { var t = value; decision = (byte)t.Value; }
        }
        public GoDecisionCode DecisionCode
        {
            get { GoDecisionCode ret = new GoDecisionCode(); ret.Value = decisionCode; return ret; }
            set { var t = value; decisionCode = (byte)t.Value; }
        }
        /// <summary>
        /// Compares the value, the decision and the decision code.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Equals(GoMeasurementData other)
        {
            // double.Equals treats NaN as equal to NaN, unlike ==, so two entries that both hold
            // NaN and the same two bytes compare equal.
            return Value.Equals(other.Value) && decision == other.decision && decisionCode == other.decisionCode;
        }
        /// <summary>
        /// Copies the entry that a native pointer (GoMeasurementMsg_At) points to.
        /// </summary>
        public static unsafe explicit operator GoMeasurementData(GoMeasurementData* data)
        {
            // Copies all 16 bytes into a managed value, so the result does not depend on the
            // native memory afterwards.
            return *data;
        }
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
        internal static unsafe void** __imp_xxGoMeasurementData_type = (void**)-1;
    }
}
