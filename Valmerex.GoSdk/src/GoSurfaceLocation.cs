/*
 * Three small value types that each wrap one int and act as enumerations for surface measurement
 * settings: where a location is taken, which feature type is reported, and what kind of opening is
 * meant. Each type has named int constants, implicit conversions to and from int, and equality
 * that compares only the wrapped value. Each type's KTypeId builds a KType from a pointer stored
 * in a static field of Module1, and it reads that field again on every call.
 */
namespace Valmerex.GoSdk
{
    using System.Runtime.InteropServices;
    using Valmerex.Zen;
    using Valmerex.Zen.Io;

    /// <summary>
    /// Only mValue is stored, so a location costs the same as an int and compares the same way.
    /// </summary>
    public struct GoSurfaceLocation
    {        
        /// <summary>
        /// This field is never checked against the constants below, so any int is kept as given
        /// (for example 42). The default struct value is 0, which equals Max.
        /// </summary>
        int mValue;
        public const int Max = 0;
        public const int Min = 1;
        public const int _2dCentroid = 2;
        public const int _3dCentroid = 3;
        public const int Avg = 4;
        public const int Median = 5;
        /// <summary>
        /// A new KType is created on every get, wrapping whatever the matching Module1 field holds
        /// at that moment.
        /// </summary>
        public static KType KTypeId
        {
            get
            {
                return new KType(Module1.__imp_xxGoSurfaceLocation_type);
            }
        }
        public int Value
        {
            get { return mValue; }
            set { mValue = value; }
        }
        public GoSurfaceLocation(int v) { mValue = v; }
        /// <summary>
        /// Assigning an int constant, as in GoSurfaceLocation loc = GoSurfaceLocation.Median,
        /// stores 5 here with no range check. The local needs no initializer because its only field
        /// is set before it is returned.
        /// </summary>
        public static implicit operator GoSurfaceLocation(int v) 
        {
            GoSurfaceLocation x;
            x.mValue = v;
            return x;
        }
        /// <summary>
        /// Allows a location to be passed wherever an int is expected, so loc == 5 and switch on
        /// (int)loc work without calling Value.
        /// </summary>
        public static implicit operator int(GoSurfaceLocation v) { return v.mValue; }
        /// <summary>
        /// The hash is the raw value, so two locations that compare equal always hash alike.
        /// </summary>
        public override int GetHashCode() { return mValue; }
        /// <summary>
        /// The bool result is marshalled as one byte wherever this method crosses to native code.
        /// The same attribute is used on each comparison below.
        /// </summary>
        [return:MarshalAs(UnmanagedType.U1)]
        public bool Equals(int other) { return (mValue == other); }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Equals(GoSurfaceLocation other) { return (mValue == other.mValue); }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(GoSurfaceLocation a, int b) { return (a.mValue == b); }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(GoSurfaceLocation a, GoSurfaceLocation b) { return (a.mValue == b.mValue); }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(GoSurfaceLocation a, int b) { return (a.mValue != b); }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(GoSurfaceLocation a, GoSurfaceLocation b) { return (a.mValue != b.mValue); }
    }

    /// <summary>
    /// Follows the same pattern as GoSurfaceLocation, but its constants run from 0 to 8, and the
    /// default value 0 equals Average.
    /// </summary>
    public struct GoSurfaceFeatureType
    {        
        int mValue;
        public const int Average = 0;
        public const int Centroid = 1;
        public const int XMax = 2;
        public const int XMin = 3;
        public const int YMax = 4;
        public const int YMin = 5;
        public const int ZMax = 6;
        public const int ZMin = 7;
        public const int Median = 8;
        /// <summary>
        /// Built from its own Module1 field, so the KType differs from the one GoSurfaceLocation
        /// returns.
        /// </summary>
        public static KType KTypeId
        {
            get
            {
                return new KType(Module1.__imp_xxGoSurfaceFeatureType_type);
            }
        }
        public int Value
        {
            get { return mValue; }
            set { mValue = value; }
        }
        public GoSurfaceFeatureType(int v) { mValue = v; }
        public static implicit operator GoSurfaceFeatureType(int v) 
        {
            GoSurfaceFeatureType x;
            x.mValue = v;
            return x;
        }
        public static implicit operator int(GoSurfaceFeatureType v) { return v.mValue; }
        public override int GetHashCode() { return mValue; }
        [return:MarshalAs(UnmanagedType.U1)]
        public bool Equals(int other) { return (mValue == other); }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Equals(GoSurfaceFeatureType other) { return (mValue == other.mValue); }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(GoSurfaceFeatureType a, int b) { return (a.mValue == b); }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(GoSurfaceFeatureType a, GoSurfaceFeatureType b) { return (a.mValue == b.mValue); }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(GoSurfaceFeatureType a, int b) { return (a.mValue != b); }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(GoSurfaceFeatureType a, GoSurfaceFeatureType b) { return (a.mValue != b.mValue); }
    }

    /// <summary>
    /// Only two constants exist, 0 and 1, but values outside them are still kept as given. The
    /// default value 0 equals RoundedSlot.
    /// </summary>
    public struct GoSurfaceOpeningType
    {        
        int mValue;
        public const int RoundedSlot = 0;
        public const int RoundedRectangle = 1;
        /// <summary>
        /// The KTypeId getters read these pointers at call time; no code here assigns them.
        /// </summary>
        public static KType KTypeId
        {
            get
            {
                return new KType(Module1.__imp_xxGoSurfaceOpeningType_type);
            }
        }
        public int Value
        {
            get { return mValue; }
            set { mValue = value; }
        }
        public GoSurfaceOpeningType(int v) { mValue = v; }
        public static implicit operator GoSurfaceOpeningType(int v) 
        {
            GoSurfaceOpeningType x;
            x.mValue = v;
            return x;
        }
        public static implicit operator int(GoSurfaceOpeningType v) { return v.mValue; }
        public override int GetHashCode() { return mValue; }
        [return:MarshalAs(UnmanagedType.U1)]
        public bool Equals(int other) { return (mValue == other); }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Equals(GoSurfaceOpeningType other) { return (mValue == other.mValue); }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(GoSurfaceOpeningType a, int b) { return (a.mValue == b); }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(GoSurfaceOpeningType a, GoSurfaceOpeningType b) { return (a.mValue == b.mValue); }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(GoSurfaceOpeningType a, int b) { return (a.mValue != b); }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(GoSurfaceOpeningType a, GoSurfaceOpeningType b) { return (a.mValue != b.mValue); }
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
        /// Each field holds a native type pointer that one KTypeId getter wraps in a KType.
        /// </summary>
        internal static IntPtr __imp_xxGoSurfaceFeatureType_type;
        internal static IntPtr __imp_xxGoSurfaceLocation_type;
        internal static IntPtr __imp_xxGoSurfaceOpeningType_type;
    }
}
