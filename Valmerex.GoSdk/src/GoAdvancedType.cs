/*
 * Wraps an int as a small value type with named constants, implicit conversions both ways, and
 * equality against either an int or another instance. KTypeId reads a 64-bit value through the
 * Module1 import slot on every access and wraps it as a KType handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex.GoSdk
{
    public struct GoAdvancedType
    {
        public static unsafe Valmerex.Zen.KType KTypeId
        {
            get
            {
                // The field's stored address is dereferenced on each read, so the slot must point
                // to readable memory before KTypeId is used.
                IntPtr handle = new IntPtr(*(long*)(Module1.__imp_xxGoAdvancedType_type));
                return new Valmerex.Zen.KType(handle);
            }
        }

        public GoAdvancedType(int v)
        {
            this.value = v;
        }

        /// <summary>
        /// These are plain ints, not instances; assigning Reflective to a GoAdvancedType goes
        /// through the implicit operator and gives Value 3.
        /// </summary>
        public const int Custom = 0;
        public const int Diffuse = 1;
        public const int Reflective = 3;

        private int value;

        public int Value
        {
            get
            {
                return this.value;
            }
            set
            {
                this.value = value;
            }
        }

        /// <summary>
        /// Any int is accepted, including ones that match no constant, exactly as with the
        /// constructor.
        /// </summary>
        public static implicit operator GoAdvancedType(int v)
        {
            GoAdvancedType result = default(GoAdvancedType);
            result.value = v;
            return result;
        }

        public static implicit operator int(GoAdvancedType v)
        {
            return v.value;
        }

        /// <summary>
        /// Returning the wrapped int means instances that compare equal also hash equally.
        /// </summary>
        public override int GetHashCode()
        {
            return this.value;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Equals(int other)
        {
            return this.value == other;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Equals(GoAdvancedType other)
        {
            return this.value == other.value;
        }

        /// <summary>
        /// The int overloads compare directly against the stored value, so no conversion step is
        /// involved.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(GoAdvancedType a, int b)
        {
            return a.value == b;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(GoAdvancedType a, GoAdvancedType b)
        {
            return a.Equals(b);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(GoAdvancedType a, int b)
        {
            return a.value != b;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(GoAdvancedType a, GoAdvancedType b)
        {
            return !a.Equals(b);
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
        /// <summary>
        /// The slot starts as -1 cast to a pointer, and KTypeId dereferences whatever address it
        /// holds.
        /// </summary>
        internal static unsafe void** __imp_xxGoAdvancedType_type = (void**)-1;
    }
}
