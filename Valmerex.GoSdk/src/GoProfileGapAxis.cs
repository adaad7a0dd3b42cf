/*
 * Carries one int with three named constants, Edge 0, Surface 1 and Distance 2, and treats the
 * struct and the int as interchangeable through implicit conversions. Equality and hashing use the
 * int only.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// Axis along which a panel gap is measured.
/// </summary>
public struct GoProfileGapAxis
{

    /// <summary>
    /// Reads through the Module1 pointer, which begins as -1, so the pointer must be set to
    /// readable memory before this runs.
    /// </summary>
    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoProfileGapAxis_type)); }} }

    public const int Edge = 0;

    public const int Surface = 1;

    public const int Distance = 2;

    private int ev;

    /// <summary>
    /// The public setter lets callers store any int, for example 3, with no check against the named
    /// values.
    /// </summary>
    public int Value { get { return ev; } set { ev = value; } }

    public GoProfileGapAxis(int v) { ev = v; }

    public static implicit operator GoProfileGapAxis(int v) { var tmp_ = default(GoProfileGapAxis); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoProfileGapAxis v) { return v.ev; }

    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    /// <summary>
    /// Two values are equal exactly when their ints match, so new GoProfileGapAxis(2) equals
    /// Distance converted implicitly.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoProfileGapAxis other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoProfileGapAxis a, int b) { return a.ev == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoProfileGapAxis a, GoProfileGapAxis b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoProfileGapAxis a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoProfileGapAxis a, GoProfileGapAxis b) { return !a.Equals(b); }
}
}
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        internal static unsafe void** __imp_xxGoProfileGapAxis_type = (void**)-1;
    }
}
