/*
 * Represents the image kind a part model is built from as an int-backed value type with two named
 * values, Heightmap and Intensity. Implicit conversions let it stand in for an int in either
 * direction, and equality always compares the stored integer.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// Image that a part model is built from.
/// </summary>
public struct GoImageType
{

    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoImageType_type)); }} }

    public const int Heightmap = 0;

    public const int Intensity = 1;

    /// <summary>
    /// Holds the raw value with no range check; the default is 0, so an unset GoImageType equals
    /// Heightmap.
    /// </summary>
    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoImageType(int v) { ev = v; }

    public static implicit operator GoImageType(int v) { var tmp_ = default(GoImageType); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoImageType v) { return v.ev; }

    /// <summary>
    /// Returns the stored integer itself, so two values that Equals calls equal always hash alike.
    /// </summary>
    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoImageType other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoImageType a, int b) { return a.ev == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoImageType a, GoImageType b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoImageType a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoImageType a, GoImageType b) { return !a.Equals(b); }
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
        /// Shares the partial Module1 class with the other wrapper types; KTypeId reads its type
        /// handle through this pointer.
        /// </summary>
        internal static unsafe void** __imp_xxGoImageType_type = (void**)-1;
    }
}
