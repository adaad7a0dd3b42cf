namespace Valmerex.GoSdk.Tools {
/// <summary>
/// Typed wrapper for the surface plane max error measurement; it adds only its own native type id
/// to the base class.
/// </summary>
public class GoSurfacePlaneMaxError : GoMeasurement {
  protected override Valmerex.Zen.KRefStyle InternalDefaultRefStyle {
    get {
      Valmerex.Zen.KRefStyle ret = DefaultRefStyle;
      global::System.GC.KeepAlive(this);
      return ret;
    }
  }


  public GoSurfacePlaneMaxError(global::System.IntPtr handle) : base(handle) {
  }

  public new static Valmerex.Zen.KType KTypeId {
    get {
      global::System.IntPtr cPtr = Module1.GoSurfacePlaneMaxError_type();
      return new Valmerex.Zen.KType(cPtr);
    }
  }

  public static new Valmerex.Zen.KRefStyle DefaultRefStyle {
    get {
      return Valmerex.Zen.KRefStyle.Auto;
    }
  }
}

}

namespace Valmerex.GoSdk
{
  using System;
  using System.Runtime.InteropServices;
  using Valmerex.Zen;
  using Valmerex.Zen.Utils.Internal;

  unsafe partial class Module1
  {
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfacePlaneMaxError_type();
  }
}
