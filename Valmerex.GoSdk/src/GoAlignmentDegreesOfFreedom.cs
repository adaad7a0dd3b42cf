/*
 * Wraps a single int as a distinct value for alignment degrees of freedom, with named integer
 * constants for the allowed settings. Implicit conversions in both directions let it stand in for
 * an int and the reverse. Equality and the == and != operators accept either another instance or a
 * plain int, comparing the stored integer only. KTypeId returns a native type handle that is
 * looked up by exported name when the static field initializes.
 */
using Valmerex.Zen;
using System;
using System.Runtime.InteropServices;

namespace Valmerex.GoSdk
{
    public partial struct GoAlignmentDegreesOfFreedom
    {
        public int Value { get { return this.val; } set { this.val = value; } }
        public GoAlignmentDegreesOfFreedom(int v) { this.val = v; }
        /// <summary>
        /// The local x becomes definitely assigned by setting its only instance field, so it can be
        /// returned without running the constructor.
        /// </summary>
        public static implicit operator GoAlignmentDegreesOfFreedom(int v) { GoAlignmentDegreesOfFreedom x; x.val = v; return x; }
        public static implicit operator int(GoAlignmentDegreesOfFreedom v) { return v.val; }
        /// <summary>
        /// The hash is the raw integer, so equal values always hash alike.
        /// </summary>
        public override Int32 GetHashCode() { return this.val; }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Equals(int other) { return this.val == other; }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Equals(GoAlignmentDegreesOfFreedom other) { return this.val == other.val; }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(GoAlignmentDegreesOfFreedom a, int b) { return a.val == b; }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(GoAlignmentDegreesOfFreedom a, GoAlignmentDegreesOfFreedom b) { return a.Equals(b); }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(GoAlignmentDegreesOfFreedom a, int b) { return a.val != b; }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(GoAlignmentDegreesOfFreedom a, GoAlignmentDegreesOfFreedom b) { return !a.Equals(b); }

        /// <summary>
        /// The constants are plain ints rather than instances, so they convert implicitly wherever
        /// this type is expected. The conversions and the Value setter never check that a value is
        /// one of them.
        /// </summary>
        public const int DOF_None = 0;
        public const int DOF3_XZ_Y = 42;
        public const int DOF4_XYZ_Y = 58;
        public const int DOF5_XYZ_YZ = 59;
        public const int DOF6_XYZ_XYZ = 63;
        /// <summary>
        /// This is the only instance field; default(GoAlignmentDegreesOfFreedom) holds 0, which
        /// equals DOF_None.
        /// </summary>
        private int val;
        public static unsafe KType KTypeId
        {
            get
            {
                IntPtr p = new IntPtr(net_valmerex_zen_type_xxGoAlignmentDegreesOfFreedom);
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

    unsafe partial struct GoAlignmentDegreesOfFreedom
    {
        internal static unsafe void* net_valmerex_zen_type_xxGoAlignmentDegreesOfFreedom = (void*)Module1.Export("xxGoAlignmentDegreesOfFreedom_type");
    }
}
