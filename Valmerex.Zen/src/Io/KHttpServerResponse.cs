/*
 * Wraps a native HTTP server response handle and lets the caller set its version, status code,
 * reason text, connection-close flag and headers. Each setter forwards one value to a native call
 * on Handle and passes the int result to KInternalUtils.Check. Typed arguments are turned into
 * plain integers before the call: the version by an explicit cast to uint, the status through its
 * Value, and the close flag as 1 or 0. Strings are converted with StringToChar, and AddHeader and
 * SetHeader go to separate native entry points.
 */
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
/// Reply being built for a request; handles are not reference counted.
/// </summary>
public unsafe class KHttpServerResponse : KObject {

  /// <summary>
  /// Reports None, matching the style both constructors pass to the base.
  /// </summary>
  protected override KRefStyle InternalDefaultRefStyle
  {
    get {
      GC.KeepAlive(this);
      return KRefStyle.None;
     }
  }


  /// <summary>
  /// Builds a fresh KType around the Module1 static pointer on each read.
  /// </summary>
  public static KType KTypeId
  { 
    get
    {
      IntPtr ret_ = Module1.__Global_NET_xxkHttpServerResponse_type;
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
  /// Passes no handle to the base; being protected, only derived types can call it.
  /// </summary>
  protected KHttpServerResponse() : base(KRefStyle.None)
  { }
  /// <summary>
  /// Adopts an existing native handle without creating a response.
  /// </summary>
  public KHttpServerResponse(IntPtr handle) : base(handle, KRefStyle.None)
  { }

  public void SetVersion( KVersion version )

  {
    unsafe {
      uint __temp0;
      

      KVersion __temp1 = version;
      // The version goes to native code as the uint produced by an explicit cast, with no range
      // check here.
      __temp0 = (uint)(__temp1);
      // Check receives the native int result, and the other setters hand their results to it in
      // the same way.
      KInternalUtils.Check(Module1.kHttpServerResponse_SetVersion(Handle, __temp0));
      GC.KeepAlive(this);
    }
  }

  public void SetStatus( KHttpStatus status )

  {
    unsafe {
      int __temp0;
      

      KHttpStatus __temp1 = status;
      // The numeric status code is sent as is; the reason text is set separately through
      // SetReason.
      __temp0 = __temp1.Value;
      KInternalUtils.Check(Module1.kHttpServerResponse_SetStatus(Handle, __temp0));
      GC.KeepAlive(this);
    }
  }

  public void SetReason( string reason )

  {
    {
      
      // StringToChar turns the managed reason into the char pointer the native setter takes.
      KInternalUtils.Check(Module1.kHttpServerResponse_SetReason(Handle, KInternalUtils.StringToChar(reason)));
    }
    GC.KeepAlive(this);
  }

  public void SetClosed( [MarshalAs(UnmanagedType.U1)] bool closed )

  {
    unsafe {

      // The flag is passed to native code as 1 or 0.
      KInternalUtils.Check(Module1.kHttpServerResponse_SetClosed(Handle, ((closed)?1:0)));
      GC.KeepAlive(this);
    }
  }

  /// <summary>
  /// Appends another header, so the same name may appear more than once.
  /// </summary>
  public void AddHeader( string name, string value )

  {
    {
      
      {
        
        // Name and value are each converted with StringToChar before the append call.
        KInternalUtils.Check(Module1.kHttpServerResponse_AddHeader(Handle, KInternalUtils.StringToChar(name), KInternalUtils.StringToChar(value)));
      }
    }
    GC.KeepAlive(this);
  }

  /// <summary>
  /// Separate from AddHeader, which always appends.
  /// </summary>
  public void SetHeader( string name, string value )

  {
    {
      
      {
        
        // Uses the same conversions as AddHeader but calls a different native function.
        KInternalUtils.Check(Module1.kHttpServerResponse_SetHeader(Handle, KInternalUtils.StringToChar(name), KInternalUtils.StringToChar(value)));
      }
    }
    GC.KeepAlive(this);
  }
}


}

namespace Valmerex.Zen.Utils.Internal
{
  using System;
  using System.Runtime.InteropServices;

  unsafe partial class Module1
  {
    /// <summary>
    /// Each native setter below returns an int that the wrappers pass to Check.
    /// </summary>
    [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kHttpServerResponse_AddHeader(IntPtr self, sbyte* arg1, sbyte* arg2);
    [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kHttpServerResponse_SetClosed(IntPtr self, int value);
    [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kHttpServerResponse_SetHeader(IntPtr self, sbyte* arg1, sbyte* arg2);
    [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kHttpServerResponse_SetReason(IntPtr self, sbyte* value);
    [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kHttpServerResponse_SetStatus(IntPtr self, int value);
    [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kHttpServerResponse_SetVersion(IntPtr self, uint value);
    /// <summary>
    /// Read by KTypeId on each access.
    /// </summary>
    internal static IntPtr __Global_NET_xxkHttpServerResponse_type;
  }
}
