/*
 * Represents a choice as a bare int with two named constants, Sequential 0 and Digital 1, and
 * converts implicitly to and from int. KTypeId fetches a type handle through a pointer in Module1
 * rather than from managed data.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// What starts a fixed-length surface.
/// </summary>
public struct GoProfileGenerationStartTrigger
{

    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoProfileGenerationStartTrigger_type)); }} }

    public const int Sequential = 0;

    public const int Digital = 1;

    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoProfileGenerationStartTrigger(int v) { ev = v; }

    /// <summary>
    /// Any int converts, so 2 yields a value matching neither constant. A default instance holds 0,
    /// which equals Sequential.
    /// </summary>
    public static implicit operator GoProfileGenerationStartTrigger(int v) { var tmp_ = default(GoProfileGenerationStartTrigger); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoProfileGenerationStartTrigger v) { return v.ev; }

    public override int GetHashCode() { return ev; }

    /// <summary>
    /// The MarshalAs attribute sends the bool result as a single byte when the method is called
    /// across the native boundary.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoProfileGenerationStartTrigger other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoProfileGenerationStartTrigger a, int b) { return a.ev == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoProfileGenerationStartTrigger a, GoProfileGenerationStartTrigger b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoProfileGenerationStartTrigger a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoProfileGenerationStartTrigger a, GoProfileGenerationStartTrigger b) { return !a.Equals(b); }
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
        /// Holds the address that KTypeId dereferences. Its initial -1 is not readable, so it has
        /// to be replaced before KTypeId is read.
        /// </summary>
        internal static unsafe void** __imp_xxGoProfileGenerationStartTrigger_type = (void**)-1;
    }
}
