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
/// IP entry.
/// </summary>
[StructLayout(LayoutKind.Explicit, CharSet=CharSet.Ansi, Pack=16, Size=148)]
public unsafe partial struct KIpEntry {
  static unsafe KIpEntry()
  {
    // 148 bytes is the 20-byte address plus the 128-byte name text starting at offset 20.
    if (sizeof(KIpEntry) != 148)
    {
      throw new InvalidOperationException(String.Format("{0} size does not match underlying native structure size", "KIpEntry"));
    }
  }


  [FieldOffset(0)]
  public KIpAddress Address;
  [FieldOffset(20)]
  public KText128 Name;


  public static KType KTypeId
  { 
    get
    {
      IntPtr ret_ = Module1.__Global_NET_xxkIpEntry_type;
      return new KType(ret_);
    }
  }

  /// <summary>
  /// Indicates whether the value of a KIpEntry equals the value of another instance.
  /// </summary>
[return: MarshalAs(UnmanagedType.U1)]
  public override bool Equals( object obj )

  {
    

    // Non-KIpEntry arguments, including null, are unequal.
    if (!(obj is KIpEntry))
      return false;
    return Equals((KIpEntry)obj);
  }

  /// <summary>
  /// Returns a value indicating whether two KIpEntry instances are equal.
  /// </summary>
[return: MarshalAs(UnmanagedType.U1)]
  public static bool operator == (KIpEntry a, KIpEntry b)
  {
    // Kept in step with Equals so == and != never disagree.
    return a.Equals(b);
  }

  /// <summary>
  /// Returns a value indicating whether two KIpEntry instances are not equal.
  /// </summary>
[return: MarshalAs(UnmanagedType.U1)]
  public static bool operator != (KIpEntry a, KIpEntry b)
  {
    return !a.Equals(b);
  }

  /// <summary>
  /// Compares the address and the name.
  /// </summary>
[return: MarshalAs(UnmanagedType.U1)]
  public bool Equals(KIpEntry other)
  {
    return Address.Equals(other.Address) && Name.ToString() == other.Name.ToString();
  }
}


}

namespace Valmerex.Zen.Utils.Internal
{
  using System;
  using System.Runtime.InteropServices;

  unsafe partial class Module1
  {
    internal static IntPtr __Global_NET_xxkIpEntry_type;
  }
}
