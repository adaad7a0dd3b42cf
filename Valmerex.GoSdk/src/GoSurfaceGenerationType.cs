/*
 * Defines two int-backed value types for surface generation: the generation mode and the start
 * trigger. Each has named constants, implicit conversions to and from int and comparisons on that
 * int. Unlike the pointer-slot structs elsewhere, both KTypeId properties hand the IntPtr field
 * itself to KType, with no read through it. Module1's static constructor fills those fields with
 * the addresses of the xxGoSurfaceGenerationType_type and xxGoSurfaceGenerationStartTrigger_type
 * exports.
 */
namespace Valmerex.GoSdk
{
    using System.Runtime.InteropServices;
    using Valmerex.Zen;
    using Valmerex.Zen.Io;

    public struct GoSurfaceGenerationType
    {        
        /// <summary>
        /// Default is 0, so a default instance equals Continuous; any other int is stored
        /// unchecked.
        /// </summary>
        int mValue;
        public const int Continuous = 0;
        public const int FixedLength = 1;
        public const int VariableLength = 2;
        public const int Rotational = 3;
        public static KType KTypeId
        {
            get
            {
                // Passes the export address as it is; Bind set this IntPtr field directly from
                // NativeLibrary.GetExport.
                return new KType(Module1.__imp_xxGoSurfaceGenerationType_type);
            }
        }
        public int Value
        {
            get { return mValue; }
            set { mValue = value; }
        }
        public GoSurfaceGenerationType(int v) { mValue = v; }
        public static implicit operator GoSurfaceGenerationType(int v) 
        {
            // An uninitialized local is allowed because assigning its only field makes the whole
            // struct definitely assigned.
            GoSurfaceGenerationType x;
            x.mValue = v;
            return x;
        }
        public static implicit operator int(GoSurfaceGenerationType v) { return v.mValue; }
        public override int GetHashCode() { return mValue; }
        [return:MarshalAs(UnmanagedType.U1)]
        public bool Equals(int other) { return (mValue == other); }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Equals(GoSurfaceGenerationType other) { return (mValue == other.mValue); }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(GoSurfaceGenerationType a, int b) { return (a.mValue == b); }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(GoSurfaceGenerationType a, GoSurfaceGenerationType b) { return (a.mValue == b.mValue); }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(GoSurfaceGenerationType a, int b) { return (a.mValue != b); }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(GoSurfaceGenerationType a, GoSurfaceGenerationType b) { return (a.mValue != b.mValue); }
    }

    public struct GoSurfaceGenerationStartTrigger
    {        
        /// <summary>
        /// Default is 0, so a default instance equals Sequential.
        /// </summary>
        int mValue;
        public const int Sequential = 0;
        public const int Digital = 1;
        public const int Software = 2;
        public static KType KTypeId
        {
            get
            {
                // Like the mode type, this wraps the export address without dereferencing it.
                return new KType(Module1.__imp_xxGoSurfaceGenerationStartTrigger_type);
            }
        }
        public int Value
        {
            get { return mValue; }
            set { mValue = value; }
        }
        public GoSurfaceGenerationStartTrigger(int v) { mValue = v; }
        public static implicit operator GoSurfaceGenerationStartTrigger(int v) 
        {
            // Same pattern as above: setting mValue fully assigns the local.
            GoSurfaceGenerationStartTrigger x;
            x.mValue = v;
            return x;
        }
        public static implicit operator int(GoSurfaceGenerationStartTrigger v) { return v.mValue; }
        public override int GetHashCode() { return mValue; }
        [return:MarshalAs(UnmanagedType.U1)]
        public bool Equals(int other) { return (mValue == other); }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Equals(GoSurfaceGenerationStartTrigger other) { return (mValue == other.mValue); }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(GoSurfaceGenerationStartTrigger a, int b) { return (a.mValue == b); }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(GoSurfaceGenerationStartTrigger a, GoSurfaceGenerationStartTrigger b) { return (a.mValue == b.mValue); }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(GoSurfaceGenerationStartTrigger a, int b) { return (a.mValue != b); }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(GoSurfaceGenerationStartTrigger a, GoSurfaceGenerationStartTrigger b) { return (a.mValue != b.mValue); }
    }

};

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen;
    using Valmerex.Zen.Utils.Internal;

    unsafe partial class Module1
    {
        /// <summary>
        /// These have no initializer, so they start as IntPtr.Zero. Bind matches them by stripping
        /// __imp_. If an export is missing, GetExport throws and Module1's type initializer fails.
        /// </summary>
        internal static IntPtr __imp_xxGoSurfaceGenerationStartTrigger_type;
        internal static IntPtr __imp_xxGoSurfaceGenerationType_type;
    }
}
