/*
 * Wraps an Ethernet protocol code, Native through Profinet at 0 to 4, in a struct over one int. It
 * offers two-way implicit int conversion, value equality and a native type lookup.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// Protocol of the Ethernet output.
/// </summary>
public struct GoEthernetProtocol
{

    /// <summary>
    /// Reads the 64-bit handle at the address held in Module1's pointer on each call and wraps it
    /// in a new KType.
    /// </summary>
    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoEthernetProtocol_type)); }} }

    public const int Native = 0;

    public const int Modbus = 1;

    public const int EthernetIp = 2;

    public const int Ascii = 3;

    public const int Profinet = 4;

    /// <summary>
    /// Zero by default, which is Native; any int, such as 7, is kept even though no constant
    /// matches it.
    /// </summary>
    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoEthernetProtocol(int v) { ev = v; }

    /// <summary>
    /// Lets an int code be assigned directly; 3 becomes Ascii.
    /// </summary>
    public static implicit operator GoEthernetProtocol(int v) { var tmp_ = default(GoEthernetProtocol); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoEthernetProtocol v) { return v.ev; }

    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoEthernetProtocol other) { return ev == other.ev; }

    /// <summary>
    /// Comparing with a constant such as EthernetIp compares ev with 2.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoEthernetProtocol a, int b) { return a.ev == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoEthernetProtocol a, GoEthernetProtocol b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoEthernetProtocol a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoEthernetProtocol a, GoEthernetProtocol b) { return !a.Equals(b); }
}
}
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        internal static unsafe void** __imp_xxGoEthernetProtocol_type = (void**)-1;
    }
}
