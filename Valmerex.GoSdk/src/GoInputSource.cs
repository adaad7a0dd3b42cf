/*
 * Selects whether a sensor reads live scanner data or a recording, stored as an int inside a
 * struct with Live as 0 and Recording as 1. The struct converts implicitly to and from int and
 * compares by that int alone.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// Where a sensor takes its data from: the live scanner or a recording.
/// </summary>
public struct GoInputSource
{

    /// <summary>
    /// Reads a 64-bit handle through the pointer in Module1 each time it is called, so it depends
    /// on that field already holding a readable address.
    /// </summary>
    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoInputSource_type)); }} }

    public const int Live = 0;

    public const int Recording = 1;

    private int ev;

    /// <summary>
    /// The setter changes only the copy it is called on, because GoInputSource is a value type that
    /// is held and passed by value.
    /// </summary>
    public int Value { get { return ev; } set { ev = value; } }

    public GoInputSource(int v) { ev = v; }

    public static implicit operator GoInputSource(int v) { var tmp_ = default(GoInputSource); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoInputSource v) { return v.ev; }

    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoInputSource other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoInputSource a, int b) { return a.ev == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoInputSource a, GoInputSource b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoInputSource a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoInputSource a, GoInputSource b) { return !a.Equals(b); }
}
}
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        internal static unsafe void** __imp_xxGoInputSource_type = (void**)-1;
    }
}
