/*
 * Wraps an int status code in a struct with the named constants Connected, Disconnected and Error.
 * It converts implicitly to and from int, so callers can pass raw codes and compare them with the
 * constants. KTypeId reads the native type handle through a pointer kept in Module1.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// Connection status that an accelerator reports to its update handler.
/// </summary>
public struct GoAcceleratorConnectionStatus
{

    /// <summary>
    /// Reads the 64-bit handle through the Module1 pointer on every call, with no caching, and
    /// wraps it in a new Zen.KType.
    /// </summary>
    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoAcceleratorConnectionStatus_type)); }} }

    public const int Connected = 0;

    public const int Disconnected = 1;

    public const int Error = 2;

    /// <summary>
    /// Holds any int, not only the three constants; default(GoAcceleratorConnectionStatus) holds 0,
    /// which equals Connected.
    /// </summary>
    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoAcceleratorConnectionStatus(int v) { ev = v; }

    public static implicit operator GoAcceleratorConnectionStatus(int v) { var tmp_ = default(GoAcceleratorConnectionStatus); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoAcceleratorConnectionStatus v) { return v.ev; }

    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoAcceleratorConnectionStatus other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoAcceleratorConnectionStatus a, int b) { return a.ev == b; }

    /// <summary>
    /// Compares through Equals, so two statuses are equal exactly when their raw ints match.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoAcceleratorConnectionStatus a, GoAcceleratorConnectionStatus b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoAcceleratorConnectionStatus a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoAcceleratorConnectionStatus a, GoAcceleratorConnectionStatus b) { return !a.Equals(b); }
}
}
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        internal static unsafe void** __imp_xxGoAcceleratorConnectionStatus_type = (void**)-1;
    }
}
