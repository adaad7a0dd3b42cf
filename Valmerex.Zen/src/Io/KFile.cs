/*
 * Wraps a native file handle from the kApi32 library as a KStream, and adds static helpers that
 * work on a path without opening an instance. The constructor opens the file through
 * kFile_Construct and stores the returned handle. The instance members then pass that Handle to
 * native calls and hand each status code to KInternalUtils.Check. Load combines these steps: it
 * opens a file for reading, sizes a managed array from the native length, sets a read buffer,
 * reads everything and disposes the instance. Both the default reference style and the one given
 * to the base constructor are KRefStyle.Manual.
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
public unsafe class KFile : KStream {

  protected override KRefStyle InternalDefaultRefStyle
  {
    get {
      GC.KeepAlive(this);
      return KRefStyle.Manual;
     }
  }


  public static KType KTypeId
  { 
    get
    {
      // The type pointer comes from a static field on Module1, and each read wraps it in a new
      // KType.
      IntPtr ret_ = Module1.__Global_NET_xxkFile_type;
      return new KType(ret_);
    }
  }


  public static KRefStyle DefaultRefStyle
  { 
    get
    {
      return KRefStyle.Manual;
    }
  }


  
  
  /// <summary>
  /// Reads the whole file at path into a new array in one Read call. Before any array is allocated,
  /// the length is checked against 2147483647, because the array size must fit an int.
  /// </summary>
  public static byte[] Load( string path )
  
  {
    byte[] return_;
    KFile inst_ = null;
    int size_;
    { 
      long __temp9;
      {
    KFile __temp8 = new KFile(path, KFileMode.FileMode_Read);
    {
      // The flag marks a normal finish. On an exception it stays false and the finally block
      // disposes the file. Otherwise the finally block does nothing and the dispose after the
      // block runs. Either way the instance is disposed once.
      bool __teardown8__ = false;
      try {
        inst_ = __temp8;
        __temp9 = (long)(Module1.kFile_Length(inst_.Handle));
        GC.KeepAlive(inst_);
        // CheckErr receives 1 when the length is below 2147483647 and 0 otherwise. For example, a
        // 3,000,000,000-byte file gives 0 and is refused with code -992.
        KInternalUtils.CheckErr(((__temp9 < 2147483647L)?1:0), -992);
        size_ = (int)(__temp9);
        byte[] buffer_ = new byte[(int)size_];
        // A 65536-byte native read buffer is set on the open handle before the single Read of
        // size_ bytes.
        KInternalUtils.Check(Module1.kFile_SetReadBuffer(inst_.Handle, 65536ul));
        GC.KeepAlive(inst_);
        inst_.Read(buffer_, 0, size_);
        return_ = buffer_;
        __teardown8__ = true;
      }
      finally {
        if (! __teardown8__) {
          ((IDisposable)(inst_)).Dispose();
        }
      }
    }
    ((IDisposable)(inst_)).Dispose();
      }
    }
    return return_;
  }

  public static void Save( string path, IntPtr data, long size )

  {
    

    // The pointer and byte count go straight to native code, so data must point to at least size
    // readable bytes for the whole call.
    KInternalUtils.Check(Module1.kFile_Save(KInternalUtils.StringToChar(path), data.ToPointer(), (ulong)(size)));
  }

  [return: MarshalAs(UnmanagedType.U1)]
  public static bool Exists( string path )

  {
    bool return_;
    // The native result is a byte, which KInternalUtils.ToBool turns into a bool.
    return_ = KInternalUtils.ToBool(Module1.kFile_Exists(KInternalUtils.StringToChar(path)));
    return return_;
  }

  public static long GetSize( string path )
  {
    long return_;
    // Works on the path alone without opening an instance; the native unsigned size is cast to
    // long.
    return_ = (long)(Module1.kFile_Size(KInternalUtils.StringToChar(path)));
    return return_;
  }

  public static void Copy( string source, string destination )

  {
    

    // Both paths are converted with StringToChar and passed in source, destination order; Move
    // below does the same.
    KInternalUtils.Check(Module1.kFile_Copy(KInternalUtils.StringToChar(source), KInternalUtils.StringToChar(destination)));
  }

  public static void Move( string source, string destination )

  {
    

    KInternalUtils.Check(Module1.kFile_Move(KInternalUtils.StringToChar(source), KInternalUtils.StringToChar(destination)));
  }

  public static void Delete( string path )

  {
    

    KInternalUtils.Check(Module1.kFile_Delete(KInternalUtils.StringToChar(path)));
  }

  public void Close()
  {
    // KeepAlive after the native call keeps this object reachable until the call returns, so the
    // Handle it uses is not released mid-call. The other instance members follow the same pattern.
    KInternalUtils.Check(Module1.kFile_Close(Handle));
    GC.KeepAlive(this);
  }

  public long WriteBufferSize
  {
    set {
      // The long value is cast to ulong for the native setter. Neither buffer size has a getter,
      // so the current value can't be read back here.
      KInternalUtils.Check(Module1.kFile_SetWriteBuffer(Handle, (ulong)(value)));
      GC.KeepAlive(this);
     }
  }

  public long ReadBufferSize
  {
    set {
      KInternalUtils.Check(Module1.kFile_SetReadBuffer(Handle, (ulong)(value)));
      GC.KeepAlive(this);
     }
  }

  public long Length
  {
    get {
      ulong return_;
      {
        // Length and Position are fetched from native code on every access rather than cached.
        return_ = Module1.kFile_Length(Handle);
        GC.KeepAlive(this);
      }
      return (long)(return_);
     }
  }

  public long Position
  {
    get {
      ulong return_;
      {
        return_ = Module1.kFile_Position(Handle);
        GC.KeepAlive(this);
      }
      return (long)(return_);
     }
  }

  /// <summary>
  /// Opens the file at the path in the given mode.
  /// </summary>
  public KFile(string path, KFileMode mode) : base(KRefStyle.Manual)
  {
    IntPtr handle;
    // The native constructor writes the new handle into the local through its address, and
    // IntPtr.Zero is passed as the allocator argument. Handle is assigned only after Check has
    // been given the status.
    KInternalUtils.Check(Module1.kFile_Construct(&handle, KInternalUtils.StringToChar(path), mode.Value, IntPtr.Zero));
    Handle = handle;
  }
}


}

namespace Valmerex.Zen.Utils.Internal
{
  using System;
  using System.Runtime.InteropServices;

  unsafe partial class Module1
  {
    [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kFile_Close(IntPtr self);
    [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kFile_Copy(sbyte* arg0, sbyte* value);
    [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kFile_Delete(sbyte* value);
    [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte kFile_Exists(sbyte* value);
    [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong kFile_Length(IntPtr self);
    [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kFile_Move(sbyte* arg0, sbyte* value);
    [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong kFile_Position(IntPtr self);
    [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kFile_Save(sbyte* arg0, void* arg1, ulong arg2);
    [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kFile_SetReadBuffer(IntPtr self, ulong value);
    [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kFile_SetWriteBuffer(IntPtr self, ulong value);
    [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong kFile_Size(sbyte* value);
    internal static IntPtr __Global_NET_xxkFile_type;
    [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kFile_Construct(IntPtr* file, sbyte* path, int mode, IntPtr allocator);
  }
}
