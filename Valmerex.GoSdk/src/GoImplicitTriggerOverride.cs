/*
 * Holds the trigger setting for the EtherNet/IP implicit output as an integer wrapped in a struct,
 * with Off, Cyclic and ChangeOfState as the named values 0 to 2. Conversions to and from int are
 * implicit and unchecked, so a value such as 7 converts in and out unchanged even though no
 * constant names it.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// How the EtherNet/IP implicit output is triggered.
/// </summary>
public struct GoImplicitTriggerOverride
{

    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoImplicitTriggerOverride_type)); }} }

    public const int Off = 0;

    public const int Cyclic = 1;

    public const int ChangeOfState = 2;

    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoImplicitTriggerOverride(int v) { ev = v; }

    /// <summary>
    /// Builds from default and then sets the field, which yields the same value as the constructor;
    /// GoImplicitTriggerOverride t = 2 equals ChangeOfState.
    /// </summary>
    public static implicit operator GoImplicitTriggerOverride(int v) { var tmp_ = default(GoImplicitTriggerOverride); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoImplicitTriggerOverride v) { return v.ev; }

    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoImplicitTriggerOverride other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoImplicitTriggerOverride a, int b) { return a.ev == b; }

    /// <summary>
    /// Delegates to Equals so that == and the matching != overload, which negates the same call,
    /// can never disagree.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoImplicitTriggerOverride a, GoImplicitTriggerOverride b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoImplicitTriggerOverride a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoImplicitTriggerOverride a, GoImplicitTriggerOverride b) { return !a.Equals(b); }
}
}
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        internal static unsafe void** __imp_xxGoImplicitTriggerOverride_type = (void**)-1;
    }
}
