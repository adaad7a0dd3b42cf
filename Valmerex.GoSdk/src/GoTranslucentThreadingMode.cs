/*
 * Wraps an integer threading-mode code in a value type that converts implicitly to and from int
 * and compares by that integer. It also exposes a runtime type handle read through a pointer slot
 * in Module1.
 */
namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen;
    using Valmerex.Zen.Io;
    public struct GoTranslucentThreadingMode {
    
        /// <summary>
        /// This is the only state. Any int is accepted, so values other than None and Batching pass
        /// through unchanged.
        /// </summary>
        int ff;

        public const int None = 0;
        public const int Batching = 1;

        public static unsafe KType KTypeId {
            // Each get dereferences the Module1 slot and reads the 64-bit value there as the
            // handle, so the slot must point to readable memory first.
            get { return  new KType( new IntPtr(*(long*)Module1.__imp_xxGoTranslucentThreadingMode_type)); }
        }

        public int Value {
            get { return ff; }
            set { ff = value; }
        }

        public GoTranslucentThreadingMode(int v) { this.ff = v;}
        /// <summary>
        /// Lets a plain int stand in for the struct; for example, passing 1 gives a mode whose
        /// Value is 1.
        /// </summary>
        public static implicit operator GoTranslucentThreadingMode(int v) {
            GoTranslucentThreadingMode r; 
            r.ff = v;
            return r;
        }
        public static implicit operator int (GoTranslucentThreadingMode v) { return v.ff; }

        /// <summary>
        /// Equal modes hold the same int, so hashing by that int stays consistent with equality.
        /// </summary>
        public override int GetHashCode() {
           return ff;
        }

        /// <summary>
        /// The result is marshalled as a one-byte boolean.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Equals(int other) { return ff == other; }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Equals(GoTranslucentThreadingMode other) { return ff == other.ff; }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(GoTranslucentThreadingMode a, int b) { return a.ff == b; }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(GoTranslucentThreadingMode a, GoTranslucentThreadingMode b) {  return a.Equals(b); }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(GoTranslucentThreadingMode a, int b) { return a.ff != b; }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(GoTranslucentThreadingMode a, GoTranslucentThreadingMode b) {  return !a.Equals(b); }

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
        internal static unsafe void** __imp_xxGoTranslucentThreadingMode_type = (void**)-1;
    }
}
