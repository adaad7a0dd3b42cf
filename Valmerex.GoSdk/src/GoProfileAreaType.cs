/*
 * Chooses which area a profile area tool measures, kept as an int in a struct with Object as 0 and
 * Clearance as 1. It converts implicitly between itself and int and compares only that integer, so
 * type == 1 and type == GoProfileAreaType.Clearance give the same answer.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// Which area a profile area tool measures.
/// </summary>
public struct GoProfileAreaType
{

    /// <summary>
    /// Creates a fresh KType from the 64-bit value at the Module1 pointer whenever it is read, so
    /// that pointer must address readable memory by then.
    /// </summary>
    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoProfileAreaType_type)); }} }

    public const int Object = 0;

    public const int Clearance = 1;

    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoProfileAreaType(int v) { ev = v; }

    /// <summary>
    /// Produces the same struct as the constructor: a default instance whose ev is overwritten by
    /// the given int.
    /// </summary>
    public static implicit operator GoProfileAreaType(int v) { var tmp_ = default(GoProfileAreaType); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoProfileAreaType v) { return v.ev; }

    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoProfileAreaType other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoProfileAreaType a, int b) { return a.ev == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoProfileAreaType a, GoProfileAreaType b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoProfileAreaType a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoProfileAreaType a, GoProfileAreaType b) { return !a.Equals(b); }
}
}
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        internal static unsafe void** __imp_xxGoProfileAreaType_type = (void**)-1;
    }
}
