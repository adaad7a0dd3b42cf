/*
 * Wraps one int with named constants None 0 and Flat 1. Implicit conversions go both ways, and
 * equality and hashing use the int only. Its type handle is read through a pointer field in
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
/// Base that a strip is measured against.
/// </summary>
public struct GoProfileStripBaseType
{

    /// <summary>
    /// Reads a long at the address in __imp_xxGoProfileStripBaseType_type and wraps it as an IntPtr
    /// for Zen.KType.
    /// </summary>
    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoProfileStripBaseType_type)); }} }

    public const int None = 0;

    public const int Flat = 1;

    /// <summary>
    /// This is the only field, so default(GoProfileStripBaseType) holds 0, the same as None.
    /// </summary>
    private int ev;

    /// <summary>
    /// The setter takes any int, for example 5, with no check against None or Flat.
    /// </summary>
    public int Value { get { return ev; } set { ev = value; } }

    public GoProfileStripBaseType(int v) { ev = v; }

    public static implicit operator GoProfileStripBaseType(int v) { var tmp_ = default(GoProfileStripBaseType); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoProfileStripBaseType v) { return v.ev; }

    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoProfileStripBaseType other) { return ev == other.ev; }

    /// <summary>
    /// Compares with an int directly, so b == Flat is true just when ev is 1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoProfileStripBaseType a, int b) { return a.ev == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoProfileStripBaseType a, GoProfileStripBaseType b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoProfileStripBaseType a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoProfileStripBaseType a, GoProfileStripBaseType b) { return !a.Equals(b); }
}
}
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        internal static unsafe void** __imp_xxGoProfileStripBaseType_type = (void**)-1;
    }
}
