/*
 * Holds a single int with two named constants, Tangent 0 and Corner 1, and every conversion, hash
 * and comparison works on that int alone. The type handle comes through a pointer stored in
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
/// How a profile edge is found.
/// </summary>
public struct GoProfileEdgeType
{

    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoProfileEdgeType_type)); }} }

    public const int Tangent = 0;

    public const int Corner = 1;

    /// <summary>
    /// This is the only field, so default(GoProfileEdgeType) holds 0 and equals Tangent without
    /// being set.
    /// </summary>
    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoProfileEdgeType(int v) { ev = v; }

    public static implicit operator GoProfileEdgeType(int v) { var tmp_ = default(GoProfileEdgeType); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoProfileEdgeType v) { return v.ev; }

    /// <summary>
    /// Returns ev itself, so two values that compare equal always share a hash.
    /// </summary>
    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoProfileEdgeType other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoProfileEdgeType a, int b) { return a.ev == b; }

    /// <summary>
    /// Delegates to Equals, which compares ev.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoProfileEdgeType a, GoProfileEdgeType b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoProfileEdgeType a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoProfileEdgeType a, GoProfileEdgeType b) { return !a.Equals(b); }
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
        /// Starts at -1, and KTypeId dereferences it, so it must hold a readable address before
        /// then.
        /// </summary>
        internal static unsafe void** __imp_xxGoProfileEdgeType_type = (void**)-1;
    }
}
