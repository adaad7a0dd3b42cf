/*
 * Describes the pixel layout of a video message as an int-backed struct with two named layouts,
 * Gray8 at 0 and Cfa8 at 1. It converts implicitly to and from int and compares by the stored
 * integer.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// Pixel layout of a video message.
/// </summary>
public struct GoPixelType
{

    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoPixelType_type)); }} }

    public const int Gray8 = 0;

    public const int Cfa8 = 1;

    /// <summary>
    /// No check limits this to 0 or 1; a default instance holds 0 and so equals Gray8.
    /// </summary>
    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoPixelType(int v) { ev = v; }

    public static implicit operator GoPixelType(int v) { var tmp_ = default(GoPixelType); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoPixelType v) { return v.ev; }

    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoPixelType other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoPixelType a, int b) { return a.ev == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoPixelType a, GoPixelType b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoPixelType a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoPixelType a, GoPixelType b) { return !a.Equals(b); }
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
        /// This is one of the pointer fields that the wrapper types add to the shared partial
        /// Module1 class; the KTypeId of GoPixelType reads through this one only.
        /// </summary>
        internal static unsafe void** __imp_xxGoPixelType_type = (void**)-1;
    }
}
