/*
 * Wraps a playback step direction in a one-int struct that converts implicitly to and from int, so
 * it can be passed as the native integer and compared with plain numbers. Equality, the == and !=
 * operators and GetHashCode all use that int alone, so Backward hashes to 1.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// Direction of a playback step.
/// </summary>
public struct GoSeekDirection
{

    /// <summary>
    /// Reads a 64-bit handle from the address that Module1.Bind stores in the slot; the -1
    /// initializer is overwritten when Module1 is first touched.
    /// </summary>
    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoSeekDirection_type)); }} }

    public const int Forward = 0;

    public const int Backward = 1;

    /// <summary>
    /// A default value holds 0 and so equals Forward.
    /// </summary>
    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoSeekDirection(int v) { ev = v; }

    public static implicit operator GoSeekDirection(int v) { var tmp_ = default(GoSeekDirection); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoSeekDirection v) { return v.ev; }

    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoSeekDirection other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoSeekDirection a, int b) { return a.ev == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoSeekDirection a, GoSeekDirection b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoSeekDirection a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoSeekDirection a, GoSeekDirection b) { return !a.Equals(b); }
}
}
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        internal static unsafe void** __imp_xxGoSeekDirection_type = (void**)-1;
    }
}
