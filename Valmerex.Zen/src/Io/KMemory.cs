namespace Valmerex.Zen.Io;

using System;
using Valmerex.Zen;
using Valmerex.Zen.Data;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils.Internal;




/// <summary>Implements an in-memory, seekable IO stream.
/// </summary>
public class KMemory : KStream
{
  /// <summary>Get the KType object associated with this class.
  /// </summary>
  public static unsafe @KType KTypeId => new(*Module1.__imp_xxkMemory_type);
  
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

  /// <summary>Attach a buffer to this class.
  /// </summary>
  /// <param name="buffer">Buffer to attach.</param>
  /// <param name="position">The initial position of this buffer.</param>
  /// <param name="length">The initial buffer length to use.</param>
  /// <param name="capacity">The total capacity of the buffer.</param>
  public unsafe void Attach(IntPtr buffer, long position, long length, long capacity)
  {
    // The buffer is attached by pointer, so it must stay valid and unmoved for as long as it is
    // attached.
    // Position and length are cast to ulong, so negative values wrap to very large values instead
    // of being rejected here.
    KInternalUtils.Check(Module1.kMemory_Attach(Handle, buffer.ToPointer(), (ulong)position, (ulong)length, (ulong)capacity));
    GC.KeepAlive(this);
  }

  /// <summary>Reserve memory for this buffer. The buffer will be reallocated during writing if not enough space are allocated at first.
  /// </summary>
  /// <param name="initialCapacity">Requested capacity.</param>
  public unsafe void Allocate(long initialCapacity)
  {
    KInternalUtils.Check(Module1.kMemory_Allocate(Handle, (ulong)initialCapacity));
    GC.KeepAlive(this);
  }

  /// <summary>Memory length (valid occupied place in buffer).
  /// </summary>
  public unsafe long Length
  {
    get
    {
      ulong length = Module1.kMemory_Length(Handle);
      GC.KeepAlive(this);
      return (long)length;
    }
  }

  /// <summary>Get the position where next write will be done in bytes.
  /// </summary>
  public unsafe long Position
  {
    get
    {
      ulong position = Module1.kMemory_Position(Handle);
      GC.KeepAlive(this);
      return (long)position;
    }
  }

  /// <summary>Maximum size of memory space (valid and unusued)
  /// </summary>
  public unsafe long Capacity
  {
    get
    {
      ulong capacity = Module1.kMemory_Capacity(Handle);
      GC.KeepAlive(this);
      return (long)capacity;
    }
  }

  /// <summary>Resize the stream length.
  /// </summary>
  /// <param name="length">The new stream length with (byte unit).</param>
  /// <exception cref="KException">If the new stream length is greater than the capacity.</exception>
  /// <remarks>
  /// You can augment the stream length just up to the total capacity of the memory (Returned by ::Capacity).
  /// If you try to resize beyond that limit, it will throw an exception.
  /// To know the stream length, see ::kStream.Length instead.
  /// </remarks>
  public unsafe void SetLength(long length)
  {
    // Fails when the length is greater than Capacity, and a negative length wraps to a huge value,
    // so it fails as well.
    KInternalUtils.Check(Module1.kMemory_SetLength(Handle, (ulong)length));
    GC.KeepAlive(this);
  }

  /// <summary>Pointer to the buffer valid data.
  /// </summary>
  public unsafe IntPtr Data
  {
    get
    {
      // Offset 0 gives the start of the buffer; the pointer may become invalid once a write
      // reallocates it.
      IntPtr data = new(Module1.kMemory_At(Handle, 0UL));
      GC.KeepAlive(this);
      return data;
    }
  }
  /// <param name="offset">Byte offset to pointed data</param>
  /// <returns>Pointer to the buffer data at the specified byte</returns>
  public unsafe IntPtr GetDataAt(long offset)
  {
    // No bounds check is done here; the offset is passed to native code as it is.
    IntPtr data = new(Module1.kMemory_At(Handle, (ulong)offset));
    GC.KeepAlive(this);
    return data;
  }

  /// <summary>Makes an empty memory stream that grows as it is written.
  /// </summary>
  public unsafe KMemory() : base(KRefStyle.Manual)
  {
    IntPtr handle;
    KInternalUtils.Check(Module1.kMemory_Construct(&handle, IntPtr.Zero));
    Handle = handle;
  }
}
