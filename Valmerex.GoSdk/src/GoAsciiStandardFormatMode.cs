/*
 * Holds a standard ASCII format mode as an int, with the constants Standard and StandardWithStamp.
 * Implicit conversions let int codes and this type stand in for each other, and KTypeId resolves
 * the native type through Module1.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// Layout of the standard ASCII output format.
/// </summary>
public struct GoAsciiStandardFormatMode
{

    /// <summary>
    /// Each read copies the 64-bit handle found at the Module1 pointer into a new Zen.KType.
    /// </summary>
    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoAsciiStandardFormatMode_type)); }} }

    public const int Standard = 0;

    public const int StandardWithStamp = 1;

    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoAsciiStandardFormatMode(int v) { ev = v; }

    /// <summary>
    /// Converting 1 yields StandardWithStamp; values other than 0 and 1 pass through unchanged.
    /// </summary>
    public static implicit operator GoAsciiStandardFormatMode(int v) { var tmp_ = default(GoAsciiStandardFormatMode); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoAsciiStandardFormatMode v) { return v.ev; }

    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoAsciiStandardFormatMode other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoAsciiStandardFormatMode a, int b) { return a.ev == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoAsciiStandardFormatMode a, GoAsciiStandardFormatMode b) { return a.Equals(b); }

    /// <summary>
    /// Inequality with an int compares ev directly rather than going through Equals, and gives the
    /// same result.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoAsciiStandardFormatMode a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoAsciiStandardFormatMode a, GoAsciiStandardFormatMode b) { return !a.Equals(b); }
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
        /// Pointer whose target KTypeId reads; it must refer to valid memory before that property
        /// is used.
        /// </summary>
        internal static unsafe void** __imp_xxGoAsciiStandardFormatMode_type = (void**)-1;
    }
}
