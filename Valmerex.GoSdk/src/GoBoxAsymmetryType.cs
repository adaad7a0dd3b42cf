/*
 * Encodes the axis a box asymmetry check uses as an int, with None, AlongLengthAxis and
 * AlongWidthAxis as named values. It also provides two-way implicit int conversion and value
 * equality.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// Axis along which a bounding box tool detects asymmetry.
/// </summary>
public struct GoBoxAsymmetryType
{

    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoBoxAsymmetryType_type)); }} }

    public const int None = 0;

    public const int AlongLengthAxis = 1;

    public const int AlongWidthAxis = 2;

    /// <summary>
    /// No validation: any int can be stored, and default(GoBoxAsymmetryType) is 0, which equals
    /// None.
    /// </summary>
    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoBoxAsymmetryType(int v) { ev = v; }

    public static implicit operator GoBoxAsymmetryType(int v) { var tmp_ = default(GoBoxAsymmetryType); tmp_.ev = v; return tmp_; }

    /// <summary>
    /// Lets the value be used wherever an int is expected, for instance in a switch whose cases are
    /// the three int constants.
    /// </summary>
    public static implicit operator int(GoBoxAsymmetryType v) { return v.ev; }

    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoBoxAsymmetryType other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoBoxAsymmetryType a, int b) { return a.ev == b; }

    /// <summary>
    /// Two values are equal when their ints match: a value built from 2 equals one converted from
    /// AlongWidthAxis.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoBoxAsymmetryType a, GoBoxAsymmetryType b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoBoxAsymmetryType a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoBoxAsymmetryType a, GoBoxAsymmetryType b) { return !a.Equals(b); }
}
}
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        /// <summary>
        /// KTypeId reads a 64-bit handle through this pointer, so it must point to that handle by
        /// then.
        /// </summary>
        internal static unsafe void** __imp_xxGoBoxAsymmetryType_type = (void**)-1;
    }
}
