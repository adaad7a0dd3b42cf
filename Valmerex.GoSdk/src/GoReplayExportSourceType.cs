/*
 * Wraps an int with two named constants, Primary 0 and Intensity 1, and makes it interchangeable
 * with int through implicit conversions. Equality and hashing use the int alone, and KTypeId reads
 * its handle through a pointer in Module1.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// Which data a bitmap export of a recording reads.
/// </summary>
public struct GoReplayExportSourceType
{

    /// <summary>
    /// Reads eight bytes at the Module1 pointer's address. The pointer's starting value of -1 is
    /// not readable, so it must be set first.
    /// </summary>
    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoReplayExportSourceType_type)); }} }

    public const int Primary = 0;

    public const int Intensity = 1;

    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoReplayExportSourceType(int v) { ev = v; }

    /// <summary>
    /// Any int converts unchecked, so 3 gives a value matching neither constant.
    /// </summary>
    public static implicit operator GoReplayExportSourceType(int v) { var tmp_ = default(GoReplayExportSourceType); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoReplayExportSourceType v) { return v.ev; }

    public override int GetHashCode() { return ev; }

    /// <summary>
    /// MarshalAs U1 makes the bool result a single byte when the call crosses into native code.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoReplayExportSourceType other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoReplayExportSourceType a, int b) { return a.ev == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoReplayExportSourceType a, GoReplayExportSourceType b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoReplayExportSourceType a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoReplayExportSourceType a, GoReplayExportSourceType b) { return !a.Equals(b); }
}
}
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        internal static unsafe void** __imp_xxGoReplayExportSourceType_type = (void**)-1;
    }
}
