/*
 * Wraps the native GoProfileDimWidth measurement and adds one flag, AbsoluteEnabled, to the
 * GoMeasurement settings. The flag is read as a byte through ToBool and written as an sbyte, with
 * the write's status passed to Check. KTypeId and DefaultRefStyle follow the same pattern as the
 * other measurement classes.
 */
using System.Runtime.InteropServices;

namespace Valmerex.GoSdk.Tools {

public class GoProfileDimWidth : GoMeasurement {
  protected override Valmerex.Zen.KRefStyle InternalDefaultRefStyle {
    get {
      Valmerex.Zen.KRefStyle ret = DefaultRefStyle;
      global::System.GC.KeepAlive(this);
      return ret;
    }
  }


  public GoProfileDimWidth(global::System.IntPtr handle) : base(handle) {
  }

  public new static Valmerex.Zen.KType KTypeId {
    get {
      global::System.IntPtr cPtr = Module1.GoProfileDimWidth_type();
      return new Valmerex.Zen.KType(cPtr);
    }
  }

  public static new Valmerex.Zen.KRefStyle DefaultRefStyle {
    get {
      return Valmerex.Zen.KRefStyle.Auto;
    }
  }

  public bool AbsoluteEnabled { 
    [return: MarshalAs(UnmanagedType.U1)]
    get {
      bool ret = Valmerex.Zen.Utils.Internal.KInternalUtils.ToBool(Module1.GoProfileDimWidth_AbsoluteEnabled(base.Handle));
      global::System.GC.KeepAlive(this);
      return ret;
    }
    [param: MarshalAs(UnmanagedType.U1)]
    set {
      // true is sent as 1 and false as 0. KeepAlive after the call keeps the wrapper, and so its
      // handle, alive until the native function returns.
      Valmerex.Zen.Utils.Internal.KInternalUtils.Check(Module1.GoProfileDimWidth_EnableAbsolute(base.Handle, value == true ? (sbyte)1 : (sbyte)0));
      global::System.GC.KeepAlive(this);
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
    /// <summary>
    /// GoSdk32 entry points for this class, cdecl with exact names. The getter returns a byte and
    /// the setter an int status.
    /// </summary>
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoProfileDimWidth_AbsoluteEnabled(IntPtr self);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileDimWidth_EnableAbsolute(IntPtr self, sbyte value);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileDimWidth_type();
  }
}
