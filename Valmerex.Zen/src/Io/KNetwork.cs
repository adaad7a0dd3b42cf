/*
 * Gives the network type its managed identity and nothing more. KTypeId wraps the native type
 * pointer held in a Module1 static field, and the static and overridden reference-style properties
 * both report None.
 */
using System;
using System.Runtime.CompilerServices;
using Valmerex.Zen;
using Valmerex.Zen.Data;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils.Internal;


#pragma warning disable 0108, 0414, 1591

namespace Valmerex.Zen.Io {
/// <summary>
/// Holds no instance state of its own; the private constructor prevents outside creation.
/// </summary>
public class KNetwork : KObject {

  protected override KRefStyle InternalDefaultRefStyle
  {
    get {
      GC.KeepAlive(this);
      return KRefStyle.None;
     }
  }


  public static KType KTypeId
  { 
    get
    {
      IntPtr ret_ = Module1.__Global_NET_xxkNetwork_type;
      return new KType(ret_);
    }
  }


  public static KRefStyle DefaultRefStyle
  { 
    get
    {
      return KRefStyle.None;
    }
  }

  /// <summary>
  /// Nothing in this class calls it, so the class is used only through its static members.
  /// </summary>
  private KNetwork() : base(KRefStyle.None)
  { }
}


}

namespace Valmerex.Zen.Utils.Internal
{
  using System;
  using System.Runtime.InteropServices;

  unsafe partial class Module1
  {
    internal static IntPtr __Global_NET_xxkNetwork_type;
  }
}
