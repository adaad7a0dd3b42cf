/*
 * Wraps a single int as a trigger source value, with named constants 0 to 3 for time, encoder,
 * input and software triggering. Implicit conversions in both directions let it stand in for an
 * int. Equality and the == and != operators compare the stored integer with another instance or a
 * plain int. KTypeId wraps a native type handle that is looked up by exported name when the static
 * field initializes.
 */
using Valmerex.Zen;
using System;
using System.Runtime.InteropServices;

namespace Valmerex.GoSdk
{
    public partial struct GoTriggerSource
    {
        public int Value { get { return this.val; } set { this.val = value; } }
        public GoTriggerSource(int v) { this.val = v; }
        /// <summary>
        /// Setting the only instance field makes the local definitely assigned, so no constructor
        /// call is needed.
        /// </summary>
        public static implicit operator GoTriggerSource(int v) { GoTriggerSource x; x.val = v; return x; }
        public static implicit operator int(GoTriggerSource v) { return v.val; }
        /// <summary>
        /// The hash is the stored integer, so Encoder hashes to 1.
        /// </summary>
        public override Int32 GetHashCode() { return this.val; }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Equals(int other) { return this.val == other; }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Equals(GoTriggerSource other) { return this.val == other.val; }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(GoTriggerSource a, int b) { return a.val == b; }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(GoTriggerSource a, GoTriggerSource b) { return a.Equals(b); }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(GoTriggerSource a, int b) { return a.val != b; }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(GoTriggerSource a, GoTriggerSource b) { return !a.Equals(b); }

        /// <summary>
        /// The constants are plain ints. The conversions and the Value setter accept any int, so 7
        /// is stored unchanged even though it matches no constant.
        /// </summary>
        public const int Time = 0;
        public const int Encoder = 1;
        public const int Input = 2;
        public const int Software = 3;
        /// <summary>
        /// This is the only instance field; a default instance holds 0, which equals Time.
        /// </summary>
        private int val;
        public static unsafe KType KTypeId
        {
            get
            {
                IntPtr p = new IntPtr(net_valmerex_zen_type_xxGoTriggerSource);
                return new KType(p);
            }
        }
    }
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen;
    using Valmerex.Zen.Utils.Internal;

    unsafe partial struct GoTriggerSource
    {
        internal static unsafe void* net_valmerex_zen_type_xxGoTriggerSource = (void*)Module1.Export("xxGoTriggerSource_type");
    }
}
