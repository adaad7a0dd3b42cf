/*
 * Wraps an int as a strip-selection setting with named values 0 to 2, converting implicitly to and
 * from int so it can be passed where plain ints are used. Equality and hashing look only at the
 * stored int. KTypeId builds the native type handle from a pointer slot held in Module1.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
namespace Tools
{
using Zen = Valmerex.Zen;
/// <summary>
/// How a strip is chosen when several are found.
/// </summary>
public struct GoProfileStripSelectType
{

    /// <summary>
    /// Reads a 64-bit value through the Module1 pointer and wraps it as a KType, so that pointer
    /// must hold a readable address before this getter runs.
    /// </summary>
    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoProfileStripSelectType_type)); }} }

    public const int Best = 0;

    public const int LeftIndex = 1;

    public const int RightIndex = 2;

    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoProfileStripSelectType(int v) { ev = v; }

    /// <summary>
    /// Accepts any int without a range check; for example, 7 becomes a value equal to none of the
    /// three constants.
    /// </summary>
    public static implicit operator GoProfileStripSelectType(int v) { var tmp_ = default(GoProfileStripSelectType); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoProfileStripSelectType v) { return v.ev; }

    public override int GetHashCode() { return ev; }

    /// <summary>
    /// The U1 attribute marshals the bool result as a single byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoProfileStripSelectType other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoProfileStripSelectType a, int b) { return a.ev == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoProfileStripSelectType a, GoProfileStripSelectType b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoProfileStripSelectType a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoProfileStripSelectType a, GoProfileStripSelectType b) { return !a.Equals(b); }
}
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
        /// Dereferenced by KTypeId.
        /// </summary>
        internal static unsafe void** __imp_xxGoProfileStripSelectType_type = (void**)-1;
    }
}
