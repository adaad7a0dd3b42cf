using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Valmerex.Zen;
using Valmerex.Zen.Data;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils.Internal;


#pragma warning disable 0108, 0414, 1591

namespace Valmerex.Zen.Io {
/// <summary>
/// IPv4 or IPv6 address.
/// </summary>
[StructLayout(LayoutKind.Explicit, CharSet=CharSet.Ansi, Pack=16, Size=20)]
public unsafe partial struct KIpAddress {
  static unsafe KIpAddress()
  {
    // Guards the explicit layout: if the managed size drifts from 20 bytes the type fails on first
    // use rather than corrupting native memory.
    if (sizeof(KIpAddress) != 20)
    {
      throw new InvalidOperationException(String.Format("{0} size does not match underlying native structure size", "KIpAddress"));
    }
  }


  [FieldOffset(0)]
  private KIpVersion m_version;
  /// <summary>
  /// Address bytes start here; only the first is declared, the rest of the 20-byte block holds the
  /// remaining address bytes.
  /// </summary>
  [FieldOffset(4)]
  private byte m_bytes;


  public static KType KTypeId
  { 
    get
    {
      IntPtr ret_ = Module1.__Global_NET_xxkIpAddress_type;
      return new KType(ret_);
    }
  }

  /// <summary>
  /// Indicates whether the value of a KIpAddress equals the value of another instance.
  /// </summary>
[return: MarshalAs(UnmanagedType.U1)]
  public override bool Equals( object obj )

  {
    

    // Boxed values of any other type, and null, compare unequal.
    if (!(obj is KIpAddress))
      return false;
    return Equals((KIpAddress)obj);
  }

  /// <summary>
  /// Returns a value indicating whether two KIpAddress instances are equal.
  /// </summary>
[return: MarshalAs(UnmanagedType.U1)]
  public static bool operator == (KIpAddress a, KIpAddress b)
  {
    // Both operators defer to the typed Equals, so they always agree with it.
    return a.Equals(b);
  }

  /// <summary>
  /// Returns a value indicating whether two KIpAddress instances are not equal.
  /// </summary>
[return: MarshalAs(UnmanagedType.U1)]
  public static bool operator != (KIpAddress a, KIpAddress b)
  {
    return !a.Equals(b);
  }

  /// <summary>
  /// Compares the version and the address bytes.
  /// </summary>
[return: MarshalAs(UnmanagedType.U1)]
  public bool Equals(KIpAddress other)
  {
    KIpAddress self = this;
    return new ReadOnlySpan<byte>(&self, 20).SequenceEqual(new ReadOnlySpan<byte>(&other, 20));
  }

  /// <summary>
  /// Makes an address from its text form, such as "127.0.0.1".
  /// </summary>
  public static KIpAddress Parse( string text )
  {
    KIpAddress address;
    KInternalUtils.Check(Module1.kIpAddress_Parse(&address, KInternalUtils.StringToChar(text)));
    return address;
  }
}


}

namespace Valmerex.Zen.Utils.Internal
{
  using System;
  using System.Runtime.InteropServices;

  unsafe partial class Module1
  {
    internal static IntPtr __Global_NET_xxkIpAddress_type;
    [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kIpAddress_Parse(KIpAddress* address, sbyte* text);
  }
}
