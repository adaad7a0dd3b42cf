namespace Valmerex.Zen.Io;

using System;
using Valmerex.Zen;
using Valmerex.Zen.Data;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils.Internal;




/// <summary>Encapsulates the pipe system functions into IO stream.
/// </summary>
/// <remarks>
/// This stream is a basic implementation of Z-EN stream interface. It handles the STDIO process objects.
/// </remarks>
public class KPipeStream : KStream
{
  /// <summary>Get the KType object associated with this class.
  /// </summary>
  public static unsafe @KType KTypeId => new(*Module1.__imp_xxkPipeStream_type);
  
  /// <summary>The default ::KRefStyle for this class. (::KObject.Referencing)
  /// </summary>
  public static @KRefStyle DefaultRefStyle => KRefStyle.Manual;
  
  /// <summary>The default ::KRefStyle for this class.
  /// </summary>
  protected override @KRefStyle InternalDefaultRefStyle
  {
    get
    {
      GC.KeepAlive(this);
      return KRefStyle.Manual;
    }
  }

  /// <summary>Wraps a native pipe stream, such as a process's standard stream.
  /// </summary>
  public KPipeStream(IntPtr handle) : base(handle, KRefStyle.Manual)
  {
  }

  /// <summary>Gets the stream connected to the standard input of a process.
  /// </summary>
  public static unsafe @KStream StdIn
  {
    get
    {
      void* stream = Module1.kStdIn();
      // A null style lets AdjustRef apply its default reference handling.
      // Adds one reference to the shared standard stream so the returned wrapper can release it
      // without freeing the process-wide stream.
      KInternalUtils.AdjustRef(stream, 1, null);
      return KInternalUtils.ToObject<KStream>(stream);
    }
  }

  /// <summary>Gets the stream connected to the standard output of a process.
  /// </summary>
  public static unsafe @KStream StdOut
  {
    get
    {
      // Same pattern as StdIn: one reference is added before wrapping.
      void* stream = Module1.kStdOut();
      KInternalUtils.AdjustRef(stream, 1, null);
      return KInternalUtils.ToObject<KStream>(stream);
    }
  }

  /// <summary>Gets the stream connected to the error output of a process.
  /// </summary>
  public static unsafe @KStream StdErr
  {
    get
    {
      // Same pattern as StdIn: one reference is added before wrapping.
      void* stream = Module1.kStdErr();
      KInternalUtils.AdjustRef(stream, 1, null);
      return KInternalUtils.ToObject<KStream>(stream);
    }
  }
}
