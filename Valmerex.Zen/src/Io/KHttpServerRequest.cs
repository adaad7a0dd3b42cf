/*
 * Wraps a native HTTP server request handle and exposes its method, URI, path, version, headers
 * and body flags as read-only properties. Each getter calls a native entry point with Handle and
 * converts the result: char pointers become strings through KInternalUtils.TextToString, and byte
 * flags become bools through ToBool. Header lookup by name goes through TryFindHeaderValue, and
 * FindHeaderValue layers a check on top of it. Iteration starts at FirstHeader, which gives each
 * header cursor the request handle along with the header pointer. The reference style is fixed to
 * None in both constructors and in both style properties.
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
public unsafe class KHttpServerRequest : KObject {

  /// <summary>
  /// Reports None, the same style both constructors pass to the base, so the instance and static
  /// views agree.
  /// </summary>
  protected override KRefStyle InternalDefaultRefStyle
  {
    get {
      GC.KeepAlive(this);
      return KRefStyle.None;
     }
  }


  /// <summary>
  /// A new KType is built on every read, wrapping whatever pointer the Module1 static field holds
  /// at that moment.
  /// </summary>
  public static KType KTypeId
  { 
    get
    {
      IntPtr ret_ = Module1.__Global_NET_xxkHttpServerRequest_type;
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
  /// Passes only the reference style to the base, with no handle, unlike the public constructor;
  /// being protected, only derived types can call it.
  /// </summary>
  protected KHttpServerRequest() : base(KRefStyle.None)
  { }
  /// <summary>
  /// Adopts a handle obtained elsewhere and does not create a native request.
  /// </summary>
  public KHttpServerRequest(IntPtr handle) : base(handle, KRefStyle.None)
  { }

  /// <summary>
  /// Each getter queries native state on every call; values are not cached.
  /// </summary>
  public string Method
  {
    get {
      string return_;
      // The native call returns a char pointer tied to this handle, and TextToString turns it into
      // a managed string.
      return_ = KInternalUtils.TextToString(Module1.kHttpServerRequest_Method(Handle));
      // KeepAlive after the native call keeps this object reachable until the call has returned;
      // every getter and method here follows the same pattern.
      GC.KeepAlive(this);
      return return_;
     }
  }

  public string Uri
  {
    get {
      string return_;
      // Same pattern as Method: the native char pointer for the full URI is converted to a string.
      return_ = KInternalUtils.TextToString(Module1.kHttpServerRequest_Uri(Handle));
      GC.KeepAlive(this);
      return return_;
     }
  }

  public string UriPath
  {
    get {
      string return_;
      // Reads the path part through its own native call rather than deriving it from Uri here.
      return_ = KInternalUtils.TextToString(Module1.kHttpServerRequest_UriPath(Handle));
      GC.KeepAlive(this);
      return return_;
     }
  }

  public KVersion Version
  {
    get {
      KVersion return_;
      unsafe {
        uint ret_;
        ret_ = Module1.kHttpServerRequest_Version(Handle);
        // The native version number is cast straight to KVersion without range checking.
        return_ = (KVersion)(ret_);
        GC.KeepAlive(this);
      }
      return return_;
     }
  }

  public int HeaderCount
  {
    get {
      int return_;
      unsafe {
        uint ret_;
        ret_ = Module1.kHttpServerRequest_HeaderCount(Handle);
        // The unsigned count is cast to int; counts above int.MaxValue would become negative.
        return_ = (int)(ret_);
        GC.KeepAlive(this);
      }
      return return_;
     }
  }

  /// <summary>
  /// Start of header iteration; null when the request has no headers.
  /// </summary>
  public KHttpServerRequestHeader FirstHeader
  {
    get {
      KHttpServerRequestHeader return_;
      {
        // Only a null native pointer yields null; otherwise every read creates a new cursor
        // object, so two reads give distinct instances over the same header.
        void* ret_ = Module1.kHttpServerRequest_FirstHeader(Handle);
        // The request handle travels with each header so Next can keep walking the same list.
        void* arg0_ = (void*)Handle;
        if ((ret_ == null))
        {
          return_ = null;
        }
        else
        {
          return_ = new KHttpServerRequestHeader(arg0_, ret_);
        }
        GC.KeepAlive(this);
      }
      return return_;
     }
  }

  /// <summary>
  /// Throwing form of TryFindHeaderValue; a missing header raises error -999.
  /// </summary>
  public string FindHeaderValue( string name )

  {
    string return_;
    // TryFindHeaderValue's null result is the only failure signal, and the check is given 1 when a
    // value was found and 0 otherwise.
    return_ = TryFindHeaderValue(name);
    KInternalUtils.CheckErr(((return_ != null)?1:0), -999);
    GC.KeepAlive(this);
    return return_;
  }

  /// <summary>
  /// Returns null when no header with that name exists.
  /// </summary>
  public string TryFindHeaderValue( string name )

  {
    string return_;
    {
      
      // StringToChar converts the name for the native lookup, and the returned char pointer is
      // converted back with TextToString.
      return_ = KInternalUtils.TextToString(Module1.kHttpServerRequest_FindHeaderValue(Handle, KInternalUtils.StringToChar(name)));
    }
    GC.KeepAlive(this);
    return return_;
  }

  public bool HasBody
  {
    [return: MarshalAs(UnmanagedType.U1)]
    get {
      bool return_;
      // The native flag arrives as a byte and ToBool turns it into a bool; IsChunkCoded and
      // IsWebSocketUpgrade do the same.
      return_ = KInternalUtils.ToBool(Module1.kHttpServerRequest_HasBody(Handle));
      GC.KeepAlive(this);
      return return_;
     }
  }

  public bool IsChunkCoded
  {
    [return: MarshalAs(UnmanagedType.U1)]
    get {
      bool return_;
      return_ = KInternalUtils.ToBool(Module1.kHttpServerRequest_IsChunkCoded(Handle));
      GC.KeepAlive(this);
      return return_;
     }
  }

  /// <summary>
  /// Passed through as returned by the native call, without conversion.
  /// </summary>
  public long ContentLength
  {
    get {
      long return_;
      return_ = Module1.kHttpServerRequest_ContentLength(Handle);
      GC.KeepAlive(this);
      return return_;
     }
  }

  public bool IsWebSocketUpgrade
  {
    [return: MarshalAs(UnmanagedType.U1)]
    get {
      bool return_;
      return_ = KInternalUtils.ToBool(Module1.kHttpServerRequest_IsWebSocketUpgrade(Handle));
      GC.KeepAlive(this);
      return return_;
     }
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
    /// Every entry point below is bound with Cdecl and ExactSpelling, so each exported name must
    /// match the declared name exactly.
    /// </summary>
    [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern long kHttpServerRequest_ContentLength(IntPtr self);
    /// <summary>
    /// Takes and returns char pointers; the wrappers convert them with StringToChar on the way in
    /// and TextToString on the way out.
    /// </summary>
    [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern sbyte* kHttpServerRequest_FindHeaderValue(IntPtr self, sbyte* value);
    /// <summary>
    /// Returns an opaque header pointer that FirstHeader pairs with the request handle.
    /// </summary>
    [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* kHttpServerRequest_FirstHeader(IntPtr self);
    [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte kHttpServerRequest_HasBody(IntPtr self);
    [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint kHttpServerRequest_HeaderCount(IntPtr self);
    [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte kHttpServerRequest_IsChunkCoded(IntPtr self);
    [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte kHttpServerRequest_IsWebSocketUpgrade(IntPtr self);
    [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern sbyte* kHttpServerRequest_Method(IntPtr self);
    [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern sbyte* kHttpServerRequest_Uri(IntPtr self);
    [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern sbyte* kHttpServerRequest_UriPath(IntPtr self);
    [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint kHttpServerRequest_Version(IntPtr self);
    /// <summary>
    /// Read by KTypeId on each access rather than copied once.
    /// </summary>
    internal static IntPtr __Global_NET_xxkHttpServerRequest_type;
  }
}
