namespace Valmerex.Zen.Io;

using System;
using Valmerex.Zen;
using Valmerex.Zen.Data;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils.Internal;




/// <summary>Fast stream size calculation.
/// </summary>
/// <remarks>
/// StreamSizeCounter is an implementation of Z-EN stream interface.
/// It can be used to compute the inflated size of the bytes of data to write, the use case can be see at <a href="../../kApiCpp/Examples.html#C8">kApiCxx example</a>.
/// Note that the streams that are connected to it are not opened, closed or flushed when StreamSizeCounter is opened or closed
/// so you are free to connect this stream to a consumer stream without worrying about.
/// </remarks>
public class KStreamSizeCounter : KStream
{
  /// <summary>Get the KType object associated with this class.
  /// </summary>
  public static unsafe @KType KTypeId => new(*Module1.__imp_xxkStreamSizeCounter_type);
  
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

 /// <summary>Precise value of counted bytes of this stream.
  /// </summary>
  public unsafe long Length
  {
    get
    {
      // This is the byte count only; no data is stored, so the stream cannot be read back.
      ulong length = Module1.kStreamSizeCounter_Length(Handle);
      GC.KeepAlive(this);
      return (long)length;
    }
  }

 /// <summary>Position value of how many bytes have been written on this stream.
  /// </summary>
  public unsafe long Position
  {
    get
    {
      ulong position = Module1.kStreamSizeCounter_Position(Handle);
      GC.KeepAlive(this);
      return (long)position;
    }
  }

  /// <summary>Reset and clear the whole stream internal informations.
  /// </summary>
  public unsafe void Reset()
  {
    // Clears both the counted length and the position, so counting starts again from zero.
    KInternalUtils.Check(Module1.kStreamSizeCounter_Reset(Handle));
    GC.KeepAlive(this);
  }

  /// <summary>Makes a counter that starts at zero.
  /// </summary>
  public unsafe KStreamSizeCounter() : base(KRefStyle.Manual)
  {
    IntPtr handle;
    KInternalUtils.Check(Module1.kStreamSizeCounter_Construct(&handle, IntPtr.Zero));
    Handle = handle;
  }
}
