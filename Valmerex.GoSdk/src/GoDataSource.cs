/*
 * Identifies a data source as an int, from None at -1 through LeftRight at 5. It provides implicit
 * int conversions, value equality and a KTypeId lookup through Module1.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// Source of data: a sensor or a pair of sensors of a layout.
/// </summary>
public struct GoDataSource
{

    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoDataSource_type)); }} }

    /// <summary>
    /// default(GoDataSource) holds 0, which is Top, so an uninitialized field reads as Top rather
    /// than None.
    /// </summary>
    public const int None = -1;

    public const int Top = 0;

    public const int Bottom = 1;

    public const int TopLeft = 2;

    public const int TopRight = 3;

    public const int TopBottom = 4;

    public const int LeftRight = 5;

    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    /// <summary>
    /// Stores v unchecked, so new GoDataSource(9) matches no constant.
    /// </summary>
    public GoDataSource(int v) { ev = v; }

    public static implicit operator GoDataSource(int v) { var tmp_ = default(GoDataSource); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoDataSource v) { return v.ev; }

    /// <summary>
    /// Returns the raw int, so None hashes as -1 and equal sources hash alike.
    /// </summary>
    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoDataSource other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoDataSource a, int b) { return a.ev == b; }

    /// <summary>
    /// Routes through Equals: a source holding 3 equals one built from TopRight.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoDataSource a, GoDataSource b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoDataSource a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoDataSource a, GoDataSource b) { return !a.Equals(b); }
}
}
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        internal static unsafe void** __imp_xxGoDataSource_type = (void**)-1;
    }
}
