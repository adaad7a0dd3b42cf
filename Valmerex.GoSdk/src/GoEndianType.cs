/*
 * Represents byte order as an int, with Big at 0 and Little at 1. It converts implicitly in both
 * directions, compares by raw value, and gives the native type through KTypeId.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// Byte order of output values.
/// </summary>
public struct GoEndianType
{

    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoEndianType_type)); }} }

    public const int Big = 0;

    public const int Little = 1;

    /// <summary>
    /// Defaults to 0, which is Big; other ints are stored unchanged and match neither constant.
    /// </summary>
    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoEndianType(int v) { ev = v; }

    public static implicit operator GoEndianType(int v) { var tmp_ = default(GoEndianType); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoEndianType v) { return v.ev; }

    public override int GetHashCode() { return ev; }

    /// <summary>
    /// Compares the stored int, so an endian value built from 1 equals Little.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoEndianType other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoEndianType a, int b) { return a.ev == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoEndianType a, GoEndianType b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoEndianType a, int b) { return a.ev != b; }

    /// <summary>
    /// Negates Equals, so two values differ exactly when their ints differ.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoEndianType a, GoEndianType b) { return !a.Equals(b); }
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
        /// KTypeId reads a 64-bit handle through this pointer, which must point to valid memory by
        /// then.
        /// </summary>
        internal static unsafe void** __imp_xxGoEndianType_type = (void**)-1;
    }
}
