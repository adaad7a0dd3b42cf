/*
 * Wraps one int as a typed value with two named constants, converts it to and from int implicitly,
 * and compares it only by that int. KTypeId reads its type handle through a pointer field kept in
 * Module1.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// Baseline that a profile tool measures from.
/// </summary>
public struct GoProfileBaseline
{

    /// <summary>
    /// Dereferences the Module1 pointer as a long and wraps the result as an IntPtr. While that
    /// pointer still holds its starting value of -1, reading this property is not valid.
    /// </summary>
    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoProfileBaseline_type)); }} }

    public const int XAxis = 0;

    public const int Line = 1;

    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoProfileBaseline(int v) { ev = v; }

    /// <summary>
    /// There is no range check, so 5 converts to a value whose Value is 5, though only 0 and 1 are
    /// named.
    /// </summary>
    public static implicit operator GoProfileBaseline(int v) { var tmp_ = default(GoProfileBaseline); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoProfileBaseline v) { return v.ev; }

    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoProfileBaseline other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoProfileBaseline a, int b) { return a.ev == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoProfileBaseline a, GoProfileBaseline b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoProfileBaseline a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoProfileBaseline a, GoProfileBaseline b) { return !a.Equals(b); }
}
}
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        internal static unsafe void** __imp_xxGoProfileBaseline_type = (void**)-1;
    }
}
