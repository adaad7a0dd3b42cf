/*
 * Encodes an Ethernet output event as an int, with ExposureBegin at 0 and ExposureEnd at 1. It
 * converts to and from int, compares by value, and KTypeId supplies the native type through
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
/// Event that the Ethernet output can send.
/// </summary>
public struct GoEventType
{

    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoEventType_type)); }} }

    public const int ExposureBegin = 0;

    public const int ExposureEnd = 1;

    /// <summary>
    /// default(GoEventType) holds 0 and so equals ExposureBegin.
    /// </summary>
    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoEventType(int v) { ev = v; }

    public static implicit operator GoEventType(int v) { var tmp_ = default(GoEventType); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoEventType v) { return v.ev; }

    /// <summary>
    /// Uses the raw value as the hash code, so ExposureEnd hashes as 1.
    /// </summary>
    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoEventType other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoEventType a, int b) { return a.ev == b; }

    /// <summary>
    /// Equal when the ints match: an event built from 1 equals one converted from ExposureEnd.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoEventType a, GoEventType b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoEventType a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoEventType a, GoEventType b) { return !a.Equals(b); }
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
        /// Dereferenced by KTypeId as a 64-bit value, so it must point to the native handle before
        /// that property is read.
        /// </summary>
        internal static unsafe void** __imp_xxGoEventType_type = (void**)-1;
    }
}
