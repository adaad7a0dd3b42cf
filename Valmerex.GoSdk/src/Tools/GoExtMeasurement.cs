/*
 * Wraps a native extension measurement held by handle. Type() reads a text type name,
 * GetParameterCount() gives the number of custom parameters, and GetCustomParameterAt() wraps the
 * parameter at an index as a GoExtParam. Each call goes through the GoSdk32 entry points declared
 * in the Module1 part below. The common measurement settings come from GoMeasurement.
 */
namespace Valmerex.GoSdk.Tools {
public class GoExtMeasurement : GoMeasurement {
  protected override Valmerex.Zen.KRefStyle InternalDefaultRefStyle {
    get {
      Valmerex.Zen.KRefStyle ret = DefaultRefStyle;
      global::System.GC.KeepAlive(this);
      return ret;
    }
  }


  public GoExtMeasurement(global::System.IntPtr handle) : base(handle) {
  }
  public GoExtMeasurement() {
  }

  public new static Valmerex.Zen.KType KTypeId {
    get {
      global::System.IntPtr cPtr = Module1.GoExtMeasurement_type();
      return new Valmerex.Zen.KType(cPtr);
    }
  }

  public static new Valmerex.Zen.KRefStyle DefaultRefStyle {
    get {
      return Valmerex.Zen.KRefStyle.Auto;
    }
  }

  public string Type() {
    string ret = Valmerex.Zen.Utils.Internal.KInternalUtils.TextToString(Module1.GoExtMeasurement_Type(base.Handle));
    // Keeps this wrapper reachable until the native call has returned, so its handle cannot be
    // collected while the call is using it.
    global::System.GC.KeepAlive(this);
    return ret;
  }

  public ulong GetParameterCount() {
    ulong ret = Module1.GoExtMeasurement_CustomParameterCount(base.Handle);
    global::System.GC.KeepAlive(this);
    return ret;
  }

  public GoExtParam GetCustomParameterAt(long index) {
    // The long index is cast to ulong, so a negative index wraps: -1 is sent as
    // 18446744073709551615.
    GoExtParam ret = Valmerex.Zen.Utils.Internal.KInternalUtils.ToObject<GoExtParam>(Module1.GoExtMeasurement_CustomParameterAt(base.Handle, (ulong)index));
    global::System.GC.KeepAlive(this);
    return ret;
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
    /// Cdecl entry points bound by exact name. The lowercase _type function takes no handle and
    /// feeds KTypeId.
    /// </summary>
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoExtMeasurement_CustomParameterAt(IntPtr self, ulong value);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoExtMeasurement_CustomParameterCount(IntPtr self);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoExtMeasurement_Type(IntPtr self);
    [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoExtMeasurement_type();
  }
}
