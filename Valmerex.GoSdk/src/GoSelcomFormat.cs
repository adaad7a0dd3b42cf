/*
 * Carries the Selcom data format as one int behind named constants, with implicit conversions both
 * ways and value equality on that int. KTypeId turns the native type record exported as
 * xxGoSelcomFormat_type into a Zen.KType.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// Data format of the Selcom serial protocol.
/// </summary>
public struct GoSelcomFormat
{

    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoSelcomFormat_type)); }} }

    public const int Standard = 0;

    public const int Extended = 1;

    private int ev;

    /// <summary>
    /// The setter accepts any int, so Value = 5 stores 5 even though only 0 and 1 are named.
    /// </summary>
    public int Value { get { return ev; } set { ev = value; } }

    public GoSelcomFormat(int v) { ev = v; }

    public static implicit operator GoSelcomFormat(int v) { var tmp_ = default(GoSelcomFormat); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoSelcomFormat v) { return v.ev; }

    public override int GetHashCode() { return ev; }

    /// <summary>
    /// The U1 return marshalling matters only when this method is marshalled to native code;
    /// managed callers get an ordinary bool.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoSelcomFormat other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoSelcomFormat a, int b) { return a.ev == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoSelcomFormat a, GoSelcomFormat b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoSelcomFormat a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoSelcomFormat a, GoSelcomFormat b) { return !a.Equals(b); }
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
        /// Bind strips __imp_ and looks up xxGoSelcomFormat_type. Because the field has a pointer
        /// type, Bind stores the address through Pointer.Box.
        /// </summary>
        internal static unsafe void** __imp_xxGoSelcomFormat_type = (void**)-1;
    }
}
