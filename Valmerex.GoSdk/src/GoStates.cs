/*
 * Mirrors a native 68-byte sensor status record, placing each of its 17 fields at an explicit
 * offset so managed and native memory agree. A static constructor rejects a size mismatch before
 * first use. KTypeId wraps a native type handle resolved from an exported symbol. Equality
 * compares the fields in declaration order, and the == and != operators delegate to it.
 */
using Valmerex.Zen;
using System;
using System.Runtime.InteropServices;

namespace Valmerex.GoSdk
{
    [StructLayout(LayoutKind.Explicit, Pack = 16, Size = 68)]
    public partial struct GoStates
    {
        [FieldOffset(0)] public GoDeviceState SensorState;
        [FieldOffset(4)] public GoUser LoginType;
        [FieldOffset(8)] public GoAlignmentRef AlignmentReference;
        [FieldOffset(12)] public GoAlignmentState AlignmentState;
        /// <summary>
        /// Every field, including each bool, starts on its own 4-byte boundary, so offsets step by
        /// 4 from 0 to 64.
        /// </summary>
        [FieldOffset(16)] public bool RecordingEnabled;
        [FieldOffset(20)] public int PlaybackSource;
        [FieldOffset(24)] public uint UptimeSec;
        [FieldOffset(28)] public uint UptimeMicrosec;
        [FieldOffset(32)] public uint PlaybackPos;
        [FieldOffset(36)] public uint PlaybackCount;
        [FieldOffset(40)] public bool AutoStartEnabled;
        [FieldOffset(44)] public bool IsAccelerator;
        /// <summary>
        /// Voltage is a 2-byte ushort but CableLength still starts at 52, which leaves bytes 50 and
        /// 51 unused.
        /// </summary>
        [FieldOffset(48)] public ushort Voltage;
        [FieldOffset(52)] public uint CableLength;
        [FieldOffset(56)] public bool QuickEditEnabled;
        [FieldOffset(60)] public uint security;
        /// <summary>
        /// BrandingType fills bytes 64 to 67, giving the 68-byte total that the static constructor
        /// checks.
        /// </summary>
        [FieldOffset(64)] public int BrandingType;

        static unsafe GoStates()
        {
            // A mismatch makes type initialization fail, so every later use of GoStates throws
            // instead of misreading fields.
            if (sizeof(GoStates) != 68)
                throw new InvalidOperationException(String.Format("{0} size does not match underlying native structure size", ("GoStates")));
        }
        public static unsafe KType KTypeId
        {
            get
            {
                // The pointer is resolved once, when the static field initializes, and is only
                // wrapped here.
                IntPtr p = new IntPtr(net_valmerex_zen_type_xxGoStates);
                return new KType(p);
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            // A null value or a boxed value of another type returns false before the unboxing
            // cast.
            if (!(obj is GoStates))
                return false;
            return Equals((GoStates)obj);
        }
        /// <summary>
        /// Compares every field.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Equals(GoStates other)
        {
            // The && chain stops at the first differing field. The first four fields are compared
            // with their own types' Equals, and the rest with ==.
            return SensorState.Equals(other.SensorState) && LoginType.Equals(other.LoginType)
                && AlignmentReference.Equals(other.AlignmentReference) && AlignmentState.Equals(other.AlignmentState)
                && RecordingEnabled == other.RecordingEnabled && PlaybackSource == other.PlaybackSource
                && UptimeSec == other.UptimeSec && UptimeMicrosec == other.UptimeMicrosec
                && PlaybackPos == other.PlaybackPos && PlaybackCount == other.PlaybackCount
                && AutoStartEnabled == other.AutoStartEnabled && IsAccelerator == other.IsAccelerator
                && Voltage == other.Voltage && CableLength == other.CableLength && QuickEditEnabled == other.QuickEditEnabled
                && security == other.security && BrandingType == other.BrandingType;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(GoStates a, GoStates b) { return a.Equals(b); }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(GoStates a, GoStates b) { return !a.Equals(b); }
    }
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen;
    using Valmerex.Zen.Utils.Internal;

    unsafe partial struct GoStates
    {
        internal static unsafe void* net_valmerex_zen_type_xxGoStates = (void*)Module1.Export("xxGoStates_type");
    }
}
