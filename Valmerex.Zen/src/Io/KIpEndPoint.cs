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
/// IPv4 or IPv6 endpoint; address and port.
/// </summary>
[StructLayout(LayoutKind.Explicit, CharSet=CharSet.Ansi, Pack=16, Size=24)]
public unsafe partial struct KIpEndPoint {
  /// <summary>
  /// Port value 0, set by the static constructor before any endpoint is used.
  /// </summary>
  public static int AnyPort;
  static unsafe KIpEndPoint()
  {
    AnyPort = 0;
    // The layout must match the native 24 bytes: a 20-byte address followed by a 4-byte port at
    // offset 20.
    if (sizeof(KIpEndPoint) != 24)
    {
      throw new InvalidOperationException(String.Format("{0} size does not match underlying native structure size", "KIpEndPoint"));
    }
  }


  [FieldOffset(0)]
  public KIpAddress Address;
  [FieldOffset(20)]
  public int Port;


  public static KType KTypeId
  { 
    get
    {
      IntPtr ret_ = Module1.__Global_NET_xxkIpEndPoint_type;
      return new KType(ret_);
    }
  }

  /// <summary>
  /// Indicates whether the value of a KIpEndPoint equals the value of another instance.
  /// </summary>
[return: MarshalAs(UnmanagedType.U1)]
  public override bool Equals( object obj )

  {
    

    // Null or a different boxed type returns false instead of throwing.
    if (!(obj is KIpEndPoint))
      return false;
    return Equals((KIpEndPoint)obj);
  }

  /// <summary>
  /// Returns a value indicating whether two KIpEndPoint instances are equal.
  /// </summary>
[return: MarshalAs(UnmanagedType.U1)]
  public static bool operator == (KIpEndPoint a, KIpEndPoint b)
  {
    return a.Equals(b);
  }

  /// <summary>
  /// Returns a value indicating whether two KIpEndPoint instances are not equal.
  /// </summary>
[return: MarshalAs(UnmanagedType.U1)]
  public static bool operator != (KIpEndPoint a, KIpEndPoint b)
  {
    return !a.Equals(b);
  }

  /// <summary>
  /// Stores the port unchecked; any int, including AnyPort, is accepted.
  /// </summary>
  public KIpEndPoint( KIpAddress address, int port )
  {
    Address = address;
    Port = port;
  }

  /// <summary>
  /// Compares the address and the port.
  /// </summary>
[return: MarshalAs(UnmanagedType.U1)]
  public bool Equals(KIpEndPoint other)
  {
    return Address.Equals(other.Address) && Port == other.Port;
  }
}


}

namespace Valmerex.Zen.Utils.Internal
{
  using System;
  using System.Runtime.InteropServices;

  unsafe partial class Module1
  {
    internal static IntPtr __Global_NET_xxkIpEndPoint_type;
  }
}
