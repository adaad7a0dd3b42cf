namespace Valmerex.Zen.Io;

using System;
using Valmerex.Zen;
using Valmerex.Zen.Data;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils.Internal;




/// <summary>Provides websocket client I/O services.
/// </summary>
public class KWebSocket : KStream
{
  /// <summary>Get the KType object associated with this class.
  /// </summary>
  public static unsafe @KType KTypeId => new(*Module1.__imp_xxkWebSocket_type);
  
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

  /// <summary>Constructs a websocket client.
  /// </summary>
  public unsafe KWebSocket() : base(KRefStyle.Manual)
  {
    IntPtr handle;
    KInternalUtils.Check(Module1.kWebSocket_Construct(&handle, IntPtr.Zero));
    Handle = handle;
  }

  /// <summary>Sets the socket and client buffer sizes for writing.
  /// </summary>
  /// <param name="socketSize">The size of the socket buffer.</param>
  /// <param name="clientSize">The size of the client buffer.</param>
  public unsafe void SetWriteBuffers(long socketSize, long clientSize)
  {
    KInternalUtils.Check(Module1.kWebSocket_SetWriteBuffers(Handle, socketSize, clientSize));
    GC.KeepAlive(this);
  }

  /// <summary>Sets the socket and client buffer sizes for reading.
  /// </summary>
  /// <param name="socketSize">The size of the socket buffer.</param>
  /// <param name="clientSize">The size of the client buffer.</param>
  public unsafe void SetReadBuffers(long socketSize, long clientSize)
  {
    KInternalUtils.Check(Module1.kWebSocket_SetReadBuffers(Handle, socketSize, clientSize));
    GC.KeepAlive(this);
  }

  /// <summary>Attempt a connection to a websockets server.
  /// </summary>
  /// <param name="address">Remote server address.</param>
  /// <param name="port">Remote server port used.</param>
  /// <param name="host">Custom host provided for Host HTTP Header.</param>
  /// <param name="uri">Custom uri provided.</param>
  /// <param name="timeout">The maximum time in microseconds to wait to connect.</param>
  public unsafe void Connect(@KIpAddress address, uint port, string host, string uri, long timeout)
  {
  // The native strings live only inside these using blocks, so their pointers must not be kept
  // after the Connect call.
  using (var hostText = new KString(host))
  using (var uriText = new KString(uri))
  {
    // The pointers are taken from the KString objects, which stay alive until the native call
    // returns.
    // The host and uri are passed as native char pointers in the order host, then uri.
    KInternalUtils.Check(Module1.kWebSocket_Connect(Handle, (kIpAddress)address, port, hostText.CharPtr, uriText.CharPtr, (ulong)timeout));
  }
    GC.KeepAlive(this);
  }

  /// <summary>Close the websocket connection with the remote server.
  /// </summary>
  /// <param name="webSocket">WebSocket info.</param>
  public unsafe void Close(void* webSocket)
  {
    // The webSocket parameter is ignored; the connection behind Handle is the one closed.
    KInternalUtils.Check(Module1.kWebSocket_Close(Handle));
    GC.KeepAlive(this);
  }

  /// <summary>Sets the type of the next data to send.
  /// </summary>
  /// <param name="type">Type of the next data to send.</param>
  public unsafe void SetSendType(@KWebSocketDataType type)
  {
    KInternalUtils.Check(Module1.kWebSocket_SetSendType(Handle, type.Value));
    GC.KeepAlive(this);
  }

  /// <summary>Sends the message to the peer asynchronously (you must flush this stream with kStream::Flush).
  /// </summary>
  public unsafe void Send()
  {
    // The message is only sent out after the stream is flushed.
    KInternalUtils.Check(Module1.kWebSocket_Send(Handle));
    GC.KeepAlive(this);
  }

  /// <summary>Synchronously waits for response from the peer.
  /// </summary>
  public unsafe void Receive(long timeout)
  {
    // Timeout is cast to ulong, so a negative value becomes a very large wait.
    KInternalUtils.Check(Module1.kWebSocket_Receive(Handle, (ulong)timeout));
    GC.KeepAlive(this);
  }

  /// <summary>Appends data to the output message.
  /// </summary>
  /// <param name="buffer">Data to add.</param>
  /// <param name="size">Size of the data to add.</param>
  public unsafe void WriteMessage(IntPtr buffer, long size)
  {
    KInternalUtils.Check(Module1.kWebSocket_WriteMessage(Handle, buffer.ToPointer(), (ulong)size));
    GC.KeepAlive(this);
  }

  /// <summary>Extracts message content from the receive buffer.
  /// </summary>
  /// <param name="memory">The buffer used to store the message received.</param>
  /// <param name="timeout">The maximum time to wait for the message.</param>
  public unsafe void ReadMessage(@KMemory memory, ulong timeout)
  {
    // The memory object is passed as its native handle, so it must stay alive until ReadMessage
    // returns.
    KInternalUtils.Check(Module1.kWebSocket_ReadMessage(Handle, KInternalUtils.ToHandle(memory), timeout));
    GC.KeepAlive(memory);
    GC.KeepAlive(this);
  }

  /// <summary>Stops waiting when an operation blocks. This member can be called from another thread to cancel any and all blocking I/O outstanding on this object.
  /// </summary>
  public unsafe void Cancel()
  {
    KInternalUtils.Check(Module1.kWebSocket_Cancel(Handle));
    GC.KeepAlive(this);
  }

  /// <summary>Sends ping to the peer to hear pongs.
  /// </summary>
  public unsafe void SendPing()
  {
    KInternalUtils.Check(Module1.kWebSocket_SendPing(Handle));
    GC.KeepAlive(this);
  }

  /// <summary>Gets the last time, in microseconds, a pong was received.
  /// </summary>
  public unsafe ulong LastPong
  {
    get
    {
      // The time of the last pong is in microseconds and is returned as the raw native value.
      ulong lastPong = Module1.kWebSocket_LastPong(Handle);
      GC.KeepAlive(this);
      return lastPong;
    }
  }

  /// <summary>Gets the type of the next datagram to send.
  /// </summary>
  public unsafe @KWebSocketDataType SendType()
  {
    @KWebSocketDataType type = new @KWebSocketDataType()
    {
      Value = Module1.kWebSocket_SendType(Handle)
    };
    GC.KeepAlive(this);
    return type;
  }

  /// <summary>Gets the type of the received datagram.
  /// </summary>
  public unsafe @KWebSocketDataType ReceiveType
  {
    get
    {
      @KWebSocketDataType type = new @KWebSocketDataType()
      {
        Value = Module1.kWebSocket_ReceiveType(Handle)
      };
      GC.KeepAlive(this);
      return type;
    }
  }

}
