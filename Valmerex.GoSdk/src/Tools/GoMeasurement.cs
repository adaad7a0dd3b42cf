/*
 * Base wrapper for a native measurement object, reached through the handle inherited from KObject.
 * Each getter calls one GoSdk32 function with that handle and converts the result: a byte becomes
 * a bool through ToBool, a text pointer becomes a string, and a pointer becomes a KObject wrapper.
 * Each setter converts its value, calls the matching set function and passes the returned int
 * status to KInternalUtils.Check. Nothing is cached on the managed side, so every read goes to the
 * native object. Each native call is followed by GC.KeepAlive(this), which keeps the wrapper
 * reachable until the call has finished.
 */
using System.Runtime.InteropServices;

namespace Valmerex.GoSdk.Tools {

/// <summary>
/// Abstract, so its constructors run only through a subclass. The handle constructor passes an
/// existing native pointer on to KObject.
/// </summary>
public abstract class GoMeasurement : Valmerex.Zen.KObject {
  /// <summary>
  /// Exposes the static DefaultRefStyle (Auto) through an overridable instance property. Each
  /// subclass below overrides it again to return its own static value.
  /// </summary>
  protected override Valmerex.Zen.KRefStyle InternalDefaultRefStyle {
    get {
      Valmerex.Zen.KRefStyle ret = DefaultRefStyle;
      global::System.GC.KeepAlive(this);
      return ret;
    }
  }


  public GoMeasurement(global::System.IntPtr handle) : base(handle) {
  }
  public GoMeasurement() {
  }

  /// <summary>
  /// Hides the base KTypeId with new. Each read calls the native type function and wraps the
  /// pointer in a fresh KType, and every subclass repeats this with its own type function.
  /// </summary>
  public new static Valmerex.Zen.KType KTypeId {
    get {
      global::System.IntPtr cPtr = Module1.GoMeasurement_type();
      return new Valmerex.Zen.KType(cPtr);
    }
  }

  public static new Valmerex.Zen.KRefStyle DefaultRefStyle {
    get {
      return Valmerex.Zen.KRefStyle.Auto;
    }
  }

  public  bool HasId { 
    [return: MarshalAs(UnmanagedType.U1)]
    get {
      // The native flag comes back as a byte, and ToBool turns it into the managed bool.
      bool ret = Valmerex.Zen.Utils.Internal.KInternalUtils.ToBool(Module1.GoMeasurement_HasId(base.Handle));
      global::System.GC.KeepAlive(this);
      return ret;
    } 
  }

  public void ClearId() {
    // Calls the native clear function and hands its status to Check. HasId reads the matching
    // native flag afterwards.
    Valmerex.Zen.Utils.Internal.KInternalUtils.Check(Module1.GoMeasurement_ClearId(base.Handle));
    global::System.GC.KeepAlive(this);
  }

  public  int Id { 
    get {
      int ret = Module1.GoMeasurement_Id(base.Handle);
      global::System.GC.KeepAlive(this);
      return ret;
    } 
    set {
      // The int is cast to uint before the call, so a negative value wraps: -1 is sent as
      // 4294967295. The getter returns the native int unchanged.
      Valmerex.Zen.Utils.Internal.KInternalUtils.Check(Module1.GoMeasurement_SetId(base.Handle, (uint)value));
      global::System.GC.KeepAlive(this);
    } 
  }

  public unsafe string Name { 
    get {
      string ret = Valmerex.Zen.Utils.Internal.KInternalUtils.TextToString(Module1.GoMeasurement_Name(base.Handle));
      global::System.GC.KeepAlive(this);
      return ret;
    } 
    set {
      // The string is copied into a KString, whose CharPtr is passed to the native setter. The
      // using block disposes the KString as soon as that call returns, so the pointer is only
      // handed over for the length of the call.
      using (Valmerex.Zen.Data.KString p = new Valmerex.Zen.Data.KString(value)) {
      Valmerex.Zen.Utils.Internal.KInternalUtils.Check(Module1.GoMeasurement_SetName(base.Handle, p.CharPtr));
      global::System.GC.KeepAlive(this);
      }
    } 
  }

  public  Valmerex.Zen.KObject SourceTool { 
    get {
      // ToObject wraps the returned pointer as a plain KObject, not as a more specific tool class.
      Valmerex.Zen.KObject ret = Valmerex.Zen.Utils.Internal.KInternalUtils.ToObject<Valmerex.Zen.KObject>(Module1.GoMeasurement_SourceTool(base.Handle));
      global::System.GC.KeepAlive(this);
      return ret;
    } 
  }

  public  bool Enabled { 
    [return: MarshalAs(UnmanagedType.U1)]
    get {
      bool ret = Valmerex.Zen.Utils.Internal.KInternalUtils.ToBool(Module1.GoMeasurement_Enabled(base.Handle));
      global::System.GC.KeepAlive(this);
      return ret;
    }
    [param: MarshalAs(UnmanagedType.U1)]
    set {
      // true is sent as 1 and false as 0, since the native function takes an sbyte flag.
      // HoldEnabled, SmoothingEnabled and SmoothingPreserveEnabled use the same mapping.
      Valmerex.Zen.Utils.Internal.KInternalUtils.Check(Module1.GoMeasurement_Enable(base.Handle, value == true ? (sbyte)1 : (sbyte)0));
      global::System.GC.KeepAlive(this);
    } 
  }

  /// <summary>
  /// DecisionMin and DecisionMax are read and written independently. Nothing on the managed side
  /// compares the two, so whether min must stay at or below max is decided natively.
  /// </summary>
  public  double DecisionMin { 
    get {
      double ret = Module1.GoMeasurement_DecisionMin(base.Handle);
      global::System.GC.KeepAlive(this);
      return ret;
    } 
    set {
      Valmerex.Zen.Utils.Internal.KInternalUtils.Check(Module1.GoMeasurement_SetDecisionMin(base.Handle, value));
      global::System.GC.KeepAlive(this);
    } 
  }

  public  double DecisionMax { 
    get {
      double ret = Module1.GoMeasurement_DecisionMax(base.Handle);
      global::System.GC.KeepAlive(this);
      return ret;
    } 
    set {
      Valmerex.Zen.Utils.Internal.KInternalUtils.Check(Module1.GoMeasurement_SetDecisionMax(base.Handle, value));
      global::System.GC.KeepAlive(this);
    } 
  }

  public  bool HoldEnabled { 
    [return: MarshalAs(UnmanagedType.U1)]
    get {
      bool ret = Valmerex.Zen.Utils.Internal.KInternalUtils.ToBool(Module1.GoMeasurement_HoldEnabled(base.Handle));
      global::System.GC.KeepAlive(this);
      return ret;
    }
    [param: MarshalAs(UnmanagedType.U1)]
    set {
      Valmerex.Zen.Utils.Internal.KInternalUtils.Check(Module1.GoMeasurement_EnableHold(base.Handle, value == true ? (sbyte)1 : (sbyte)0));
      global::System.GC.KeepAlive(this);
    } 
  }

  public  bool SmoothingEnabled { 
    [return: MarshalAs(UnmanagedType.U1)]
    get {
      bool ret = Valmerex.Zen.Utils.Internal.KInternalUtils.ToBool(Module1.GoMeasurement_SmoothingEnabled(base.Handle));
      global::System.GC.KeepAlive(this);
      return ret;
    }
    [param: MarshalAs(UnmanagedType.U1)]
    set {
      Valmerex.Zen.Utils.Internal.KInternalUtils.Check(Module1.GoMeasurement_EnableSmoothing(base.Handle, value == true ? (sbyte)1 : (sbyte)0));
      global::System.GC.KeepAlive(this);
    } 
  }

  public  bool SmoothingPreserveEnabled { 
    [return: MarshalAs(UnmanagedType.U1)]
    get {
      // The property name leaves out the X and Invalid parts of the native functions it calls,
      // GoMeasurement_XSmoothingPreserveInvalidEnabled and its setter.
      bool ret = Valmerex.Zen.Utils.Internal.KInternalUtils.ToBool(Module1.GoMeasurement_XSmoothingPreserveInvalidEnabled(base.Handle));
      global::System.GC.KeepAlive(this);
      return ret;
    }
    [param: MarshalAs(UnmanagedType.U1)]
    set {
      Valmerex.Zen.Utils.Internal.KInternalUtils.Check(Module1.GoMeasurement_SetXSmoothingPreserveInvalidEnabled(base.Handle, value == true ? (sbyte)1 : (sbyte)0));
      global::System.GC.KeepAlive(this);
    } 
  }

  public  long SmoothingWindow { 
    get {
      long ret = Module1.GoMeasurement_SmoothingWindow(base.Handle);
      global::System.GC.KeepAlive(this);
      return ret;
    } 
    set {
      // The window is passed on as a 64-bit long with no managed range check. Any rejection shows
      // up only through the status given to Check.
      Valmerex.Zen.Utils.Internal.KInternalUtils.Check(Module1.GoMeasurement_SetSmoothingWindow(base.Handle, value));
      global::System.GC.KeepAlive(this);
    } 
  }

  /// <summary>
  /// Scale and Offset are stored as separate doubles on the native object. This class never applies
  /// them to any value itself.
  /// </summary>
  public  double Scale { 
    get {
      double ret = Module1.GoMeasurement_Scale(base.Handle);
      global::System.GC.KeepAlive(this);
      return ret;
    } 
    set {
      Valmerex.Zen.Utils.Internal.KInternalUtils.Check(Module1.GoMeasurement_SetScale(base.Handle, value));
      global::System.GC.KeepAlive(this);
    } 
  }

  public  double Offset { 
    get {
      double ret = Module1.GoMeasurement_Offset(base.Handle);
      global::System.GC.KeepAlive(this);
      return ret;
    } 
    set {
      Valmerex.Zen.Utils.Internal.KInternalUtils.Check(Module1.GoMeasurement_SetOffset(base.Handle, value));
      global::System.GC.KeepAlive(this);
    } 
  }

  public  GoMeasurementType MeasurementType { 
    get {
      // GoMeasurementType starts from default and only its Value field is filled, with the int
      // from GoMeasurement_Type. This differs from GoExtMeasurement.Type(), which returns a
      // string.
      GoMeasurementType ret = default(GoMeasurementType);
      ret.Value = Module1.GoMeasurement_Type(base.Handle);
      global::System.GC.KeepAlive(this);
      return ret;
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
        /// Native entry points in GoSdk32, all cdecl with ExactSpelling, so names bind exactly as
        /// written. Setters return an int status, flag getters return a byte and flag setters take
        /// an sbyte.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoMeasurement_ClearId(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoMeasurement_DecisionMax(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoMeasurement_DecisionMin(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoMeasurement_Enable(IntPtr self, sbyte value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoMeasurement_EnableHold(IntPtr self, sbyte value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoMeasurement_EnableSmoothing(IntPtr self, sbyte value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoMeasurement_Enabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoMeasurement_HasId(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoMeasurement_HoldEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoMeasurement_Id(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern sbyte* GoMeasurement_Name(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoMeasurement_Offset(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoMeasurement_Scale(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoMeasurement_SetDecisionMax(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoMeasurement_SetDecisionMin(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoMeasurement_SetId(IntPtr self, uint value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoMeasurement_SetName(IntPtr self, sbyte* value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoMeasurement_SetOffset(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoMeasurement_SetScale(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoMeasurement_SetSmoothingWindow(IntPtr self, long value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoMeasurement_SetXSmoothingPreserveInvalidEnabled(IntPtr self, sbyte value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoMeasurement_SmoothingEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern long GoMeasurement_SmoothingWindow(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoMeasurement_SourceTool(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoMeasurement_Type(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoMeasurement_XSmoothingPreserveInvalidEnabled(IntPtr self);
        /// <summary>
        /// Unlike GoMeasurement_Type, this lowercase function takes no handle and returns the type
        /// pointer that KTypeId wraps.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoMeasurement_type();
    }
}
