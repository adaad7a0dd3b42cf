/*
 * Stores one int and names nine values for it, MaxZ 0 through AnyEdge 8. The struct converts
 * implicitly both ways and compares, hashes and equates by that int only. Nothing ties a stored
 * int to the named set.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// Point that a profile feature picks from its region.
/// </summary>
public struct GoProfileFeatureType
{

    /// <summary>
    /// Reads a 64-bit value at the address in __imp_xxGoProfileFeatureType_type and passes it to
    /// Zen.KType as an IntPtr.
    /// </summary>
    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoProfileFeatureType_type)); }} }

    public const int MaxZ = 0;

    public const int MinZ = 1;

    public const int MaxX = 2;

    public const int MinX = 3;

    public const int Corner = 4;

    public const int Average = 5;

    public const int RisingEdge = 6;

    public const int FallingEdge = 7;

    public const int AnyEdge = 8;

    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoProfileFeatureType(int v) { ev = v; }

    /// <summary>
    /// Builds from default and then sets ev, giving the same result as the constructor. Values such
    /// as 9 or -1 pass through unchanged even though no constant names them.
    /// </summary>
    public static implicit operator GoProfileFeatureType(int v) { var tmp_ = default(GoProfileFeatureType); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoProfileFeatureType v) { return v.ev; }

    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoProfileFeatureType other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoProfileFeatureType a, int b) { return a.ev == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoProfileFeatureType a, GoProfileFeatureType b) { return a.Equals(b); }

    /// <summary>
    /// Compares ev with the int directly, so f != RisingEdge is true whenever ev is anything but 6.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoProfileFeatureType a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoProfileFeatureType a, GoProfileFeatureType b) { return !a.Equals(b); }
}
}
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        internal static unsafe void** __imp_xxGoProfileFeatureType_type = (void**)-1;
    }
}
