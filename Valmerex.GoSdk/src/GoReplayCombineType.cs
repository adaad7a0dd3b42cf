/*
 * Keeps a single int with named constants Any 0 and All 1. The struct converts implicitly to and
 * from int, and its equality and hash depend on that int only. The type handle comes through a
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
/// How the conditions of a recording filter combine.
/// </summary>
public struct GoReplayCombineType
{

    /// <summary>
    /// Dereferences __imp_xxGoReplayCombineType_type as a long pointer and wraps the value in
    /// Zen.KType.
    /// </summary>
    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoReplayCombineType_type)); }} }

    public const int Any = 0;

    public const int All = 1;

    /// <summary>
    /// This is the only field, so a default instance holds 0 and equals Any.
    /// </summary>
    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoReplayCombineType(int v) { ev = v; }

    public static implicit operator GoReplayCombineType(int v) { var tmp_ = default(GoReplayCombineType); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoReplayCombineType v) { return v.ev; }

    /// <summary>
    /// Returns ev, so All hashes to 1.
    /// </summary>
    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoReplayCombineType other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoReplayCombineType a, int b) { return a.ev == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoReplayCombineType a, GoReplayCombineType b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoReplayCombineType a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoReplayCombineType a, GoReplayCombineType b) { return !a.Equals(b); }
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
        /// Starts as -1, which KTypeId cannot read through, so it must be set to a readable address
        /// first.
        /// </summary>
        internal static unsafe void** __imp_xxGoReplayCombineType_type = (void**)-1;
    }
}
