/*
 * Encodes the axis of an ellipse asymmetry check as an int, with None, AlongMajorAxis and
 * AlongMinorAxis as constants. It provides implicit conversion to and from int, value equality,
 * and a KTypeId that reads the native type through Module1.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// Axis along which an ellipse detects asymmetry.
/// </summary>
public struct GoEllipseAsymmetryType
{

    /// <summary>
    /// Creates a Zen.KType from the 64-bit value at the Module1 pointer's address on each read.
    /// </summary>
    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoEllipseAsymmetryType_type)); }} }

    public const int None = 0;

    public const int AlongMajorAxis = 1;

    public const int AlongMinorAxis = 2;

    /// <summary>
    /// Unchecked backing value; the default is 0, which equals None.
    /// </summary>
    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoEllipseAsymmetryType(int v) { ev = v; }

    /// <summary>
    /// Gives the same result as the constructor: converting 2 gives AlongMinorAxis.
    /// </summary>
    public static implicit operator GoEllipseAsymmetryType(int v) { var tmp_ = default(GoEllipseAsymmetryType); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoEllipseAsymmetryType v) { return v.ev; }

    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoEllipseAsymmetryType other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoEllipseAsymmetryType a, int b) { return a.ev == b; }

    /// <summary>
    /// Equal exactly when the raw ints match, by way of Equals.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoEllipseAsymmetryType a, GoEllipseAsymmetryType b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoEllipseAsymmetryType a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoEllipseAsymmetryType a, GoEllipseAsymmetryType b) { return !a.Equals(b); }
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
        /// KTypeId dereferences this pointer as a 64-bit value, so it must point to the type handle
        /// by then.
        /// </summary>
        internal static unsafe void** __imp_xxGoEllipseAsymmetryType_type = (void**)-1;
    }
}
