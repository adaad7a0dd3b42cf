/*
 * Wraps an ASCII operation code, Asynchronous or Polled, in a struct around one int. It offers
 * two-way implicit int conversion, value equality and a KTypeId lookup through Module1.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// How the ASCII output sends data: on its own, or when polled.
/// </summary>
public struct GoAsciiOperation
{

    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoAsciiOperation_type)); }} }

    public const int Asynchronous = 0;

    public const int Polled = 1;

    /// <summary>
    /// Zero, the default, equals Asynchronous; any other int is kept as given.
    /// </summary>
    private int ev;

    /// <summary>
    /// The setter changes the stored value in place; because the type is a struct, changing a copy
    /// leaves the original untouched.
    /// </summary>
    public int Value { get { return ev; } set { ev = value; } }

    public GoAsciiOperation(int v) { ev = v; }

    public static implicit operator GoAsciiOperation(int v) { var tmp_ = default(GoAsciiOperation); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoAsciiOperation v) { return v.ev; }

    public override int GetHashCode() { return ev; }

    /// <summary>
    /// The return value is marshalled as a one-byte bool when the method is called through interop,
    /// as with every other MarshalAs-marked comparison here.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoAsciiOperation other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoAsciiOperation a, int b) { return a.ev == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoAsciiOperation a, GoAsciiOperation b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoAsciiOperation a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoAsciiOperation a, GoAsciiOperation b) { return !a.Equals(b); }
}
}
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        internal static unsafe void** __imp_xxGoAsciiOperation_type = (void**)-1;
    }
}
