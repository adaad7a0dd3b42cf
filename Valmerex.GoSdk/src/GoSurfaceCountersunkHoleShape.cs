/*
 * Wraps a countersunk hole shape, Cone (0) or Counterbore (1), in a one-int struct that converts
 * implicitly to and from int and compares by value. Its KTypeId reads the native type handle
 * through the Module1 slot bound to the xxGoSurfaceCountersunkHoleShape_type export.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// Shape of a countersunk hole.
/// </summary>
public struct GoSurfaceCountersunkHoleShape
{

    /// <summary>
    /// Reads 64 bits from the bound address; the slot's -1 initializer is overwritten by Bind when
    /// Module1 is first used.
    /// </summary>
    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoSurfaceCountersunkHoleShape_type)); }} }

    public const int Cone = 0;

    public const int Counterbore = 1;

    /// <summary>
    /// Unchecked: default is 0 (Cone), and an int such as 2 is stored as is and equals neither
    /// constant.
    /// </summary>
    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoSurfaceCountersunkHoleShape(int v) { ev = v; }

    public static implicit operator GoSurfaceCountersunkHoleShape(int v) { var tmp_ = default(GoSurfaceCountersunkHoleShape); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoSurfaceCountersunkHoleShape v) { return v.ev; }

    /// <summary>
    /// Equal values hash alike, so Counterbore hashes to 1.
    /// </summary>
    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoSurfaceCountersunkHoleShape other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoSurfaceCountersunkHoleShape a, int b) { return a.ev == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoSurfaceCountersunkHoleShape a, GoSurfaceCountersunkHoleShape b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoSurfaceCountersunkHoleShape a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoSurfaceCountersunkHoleShape a, GoSurfaceCountersunkHoleShape b) { return !a.Equals(b); }
}
}
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        internal static unsafe void** __imp_xxGoSurfaceCountersunkHoleShape_type = (void**)-1;
    }
}
