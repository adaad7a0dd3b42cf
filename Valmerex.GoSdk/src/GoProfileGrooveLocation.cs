/*
 * Wraps an int with three named constants, Bottom 0, Left 1 and Right 2, and converts implicitly
 * to and from int. All comparisons and the hash use that int, and the type handle is read through
 * a pointer in Module1.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// Point of a groove that a groove measurement reports.
/// </summary>
public struct GoProfileGrooveLocation
{

    /// <summary>
    /// Valid only once the Module1 pointer holds a readable address, which its starting value of -1
    /// is not.
    /// </summary>
    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoProfileGrooveLocation_type)); }} }

    public const int Bottom = 0;

    public const int Left = 1;

    public const int Right = 2;

    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoProfileGrooveLocation(int v) { ev = v; }

    /// <summary>
    /// Copies the int without checking it, so 4 gives a value equal to no named constant.
    /// </summary>
    public static implicit operator GoProfileGrooveLocation(int v) { var tmp_ = default(GoProfileGrooveLocation); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoProfileGrooveLocation v) { return v.ev; }

    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoProfileGrooveLocation other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoProfileGrooveLocation a, int b) { return a.ev == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoProfileGrooveLocation a, GoProfileGrooveLocation b) { return a.Equals(b); }

    /// <summary>
    /// Compares with an int directly, so loc != Bottom is false only when ev is 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoProfileGrooveLocation a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoProfileGrooveLocation a, GoProfileGrooveLocation b) { return !a.Equals(b); }
}
}
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        internal static unsafe void** __imp_xxGoProfileGrooveLocation_type = (void**)-1;
    }
}
