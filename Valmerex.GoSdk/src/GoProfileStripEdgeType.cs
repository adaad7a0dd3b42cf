/*
 * Holds one int with four named constants, Rising 0, Falling 1, Data 2 and Void 3, converts it
 * implicitly to and from int, and compares and hashes by it. KTypeId reads a type handle through a
 * pointer in Module1.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// Kind of edge that bounds a strip.
/// </summary>
public struct GoProfileStripEdgeType
{

    /// <summary>
    /// Only valid after the Module1 pointer has been set to a readable address, since at its
    /// initial -1 the read is invalid.
    /// </summary>
    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoProfileStripEdgeType_type)); }} }

    public const int Rising = 0;

    public const int Falling = 1;

    public const int Data = 2;

    public const int Void = 3;

    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoProfileStripEdgeType(int v) { ev = v; }

    /// <summary>
    /// There is no range check, so 4 converts to a value equal to none of the four constants.
    /// </summary>
    public static implicit operator GoProfileStripEdgeType(int v) { var tmp_ = default(GoProfileStripEdgeType); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoProfileStripEdgeType v) { return v.ev; }

    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoProfileStripEdgeType other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoProfileStripEdgeType a, int b) { return a.ev == b; }

    /// <summary>
    /// Goes through Equals, which compares ev, so Data and a value built from 2 are equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoProfileStripEdgeType a, GoProfileStripEdgeType b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoProfileStripEdgeType a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoProfileStripEdgeType a, GoProfileStripEdgeType b) { return !a.Equals(b); }
}
}
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        internal static unsafe void** __imp_xxGoProfileStripEdgeType_type = (void**)-1;
    }
}
