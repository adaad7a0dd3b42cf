namespace Valmerex.Zen.Io;

using System;
using System.Runtime.InteropServices;
using Valmerex.Zen;
using Valmerex.Zen.Data;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils.Internal;




/// <summary>Allows accessing a TCP client connection.
/// </summary>
public class KTcpClient : KStream
{
  /// <summary>Get the KType object associated with this class.
  /// </summary>
  public static unsafe @KType KTypeId => new(*Module1.__imp_xxkTcpClient_type);
  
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

 /// <summary>Sets the client buffer size in bytes (windows buffer for this tcp client).
  /// </summary>
  public unsafe long ClientWriteBufferSize
  {
    set
    {
      // -1 leaves the socket buffer size unchanged, so only the client buffer is set here.
      KInternalUtils.Check(Module1.kTcpClient_SetWriteBuffers(Handle, -1L, value));
      GC.KeepAlive(this);
    }
  }

/// <summary>Sets the size of the buffer that the client will use to read data from the socket. The default size is 1024, it is recommended to specify a value which is a multiple of 4096.
  /// </summary>
  /// <value>A value in bytes representing the size of the buffer.</value>
  /// <seealso cref="Read(kStream,Int64)"/>
  public unsafe long ClientReadBufferSize
  {
    set
    {
      // -1 leaves the socket read buffer unchanged; only the client buffer is set.
      KInternalUtils.Check(Module1.kTcpClient_SetReadBuffers(Handle, -1L, value));
      GC.KeepAlive(this);
    }
  }

 /// <summary>Sets the socket buffer size in bytes (windows buffer for this tcp client).
  /// </summary>
  public unsafe long SocketWriteBufferSize
  {
    set
    {
      // The order is the reverse of ClientWriteBufferSize: the socket size comes first, and -1
      // keeps the client size as it is.
      KInternalUtils.Check(Module1.kTcpClient_SetWriteBuffers(Handle, value, -1L));
      GC.KeepAlive(this);
    }
  }

/// <summary>Sets the size of the buffer that the socket will use to read data from the socket. The default size is 1024, it is recommended to specify a value which is a multiple of 4096.
  /// </summary>
  /// <value>A value in bytes representing the size of the buffer.</value>
  /// <seealso cref="Read(kStream,Int64)"/>
  public unsafe long SocketReadBufferSize
  {
    set
    {
      // The socket size is given, and -1 keeps the client read buffer as it is.
      KInternalUtils.Check(Module1.kTcpClient_SetReadBuffers(Handle, value, -1L));
      GC.KeepAlive(this);
    }
  }

 /// <summary>Stops waiting when an operation blocks. This member can be called from another thread to cancel any and all blocking I/O outstanding on this object.
  /// </summary>
  public unsafe void Cancel()
  {
    // May be called from another thread to cancel blocking calls that are still in progress on
    // this client.
    KInternalUtils.Check(Module1.kTcpClient_Cancel(Handle));
    GC.KeepAlive(this);
  }

 /// <summary>Sets the maximum time to wait for a write of the socket (in microseconds).
  /// </summary>
  public unsafe long WriteTimeout
  {
    set
    {
      KInternalUtils.Check(Module1.kTcpClient_SetWriteTimeout(Handle, (ulong)value));
      GC.KeepAlive(this);
    }
  }

 /// <summary>Sets the maximum time to wait for a read of the socket (in microseconds).
  /// </summary>
  public unsafe long ReadTimeout
  {
    set
    {
      KInternalUtils.Check(Module1.kTcpClient_SetReadTimeout(Handle, (ulong)value));
      GC.KeepAlive(this);
    }
  }

 /// <summary>Allows setting the seeking capacity of this tcp client.
  /// </summary>
  public unsafe bool EnableSeek
  {
    [param: MarshalAs(UnmanagedType.U1)]
    set
    {
      KInternalUtils.Check(Module1.kTcpClient_EnableSeek(Handle, value ? 1 : 0));
      GC.KeepAlive(this);
    }
  }

  /// <summary>Client connection in a synchronous mode.
  /// </summary>
  /// <remarks>
  /// This function returns when the connection is successful or has failed.
  /// </remarks>
  /// <param name="address">The address on which to send data.</param>
  /// <param name="port">The port on which to send data. If you specify port 0, the system IANA is consulted to determine the port number associated with the service type.</param>
  /// <param name="timeout">The maximum time in microseconds to wait to connect.</param>
  /// <exception cref="KException">The timeout is reached before the connection is completed.</exception>
  public unsafe void Connect(@KIpAddress address, int port, long timeout)
  {
    KInternalUtils.Check(Module1.kTcpClient_Connect(Handle, (kIpAddress)address, (uint)port, (ulong)timeout));
    GC.KeepAlive(this);
  }

  /// <summary>Attempt a connection to a server. Give a chance to determine if server refuse or deny the connection before throwing a ::KException.
  /// </summary>
  /// <param name="address">The adress of remote server.</param>
  /// <param name="port">The port number used by the remote server.</param>
  /// <param name="timeout">The maximum time in microseconds to wait to connect.</param>
  /// <returns><b>true</b>, if the connection succeed, <b>false</b> otherwise.</returns>
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool TryConnect(@KIpAddress address, int port, long timeout)
  {
    // Unlike Connect, a failure status is not thrown; only a result of exactly 1 counts as
    // success, so timeouts and refusals return false.
    bool connected = KInternalUtils.ToBool(Module1.kTcpClient_Connect(Handle, (kIpAddress)address, (uint)port, (ulong)timeout) == 1 ? 1 : 0);
    GC.KeepAlive(this);
    return connected;
  }

 /// <summary>Time to wait a connection in datagram oriented protocol
  /// </summary>
  /// <param name="timeout">The maximum time to wait to connect.</param>
  /// <returns><b>true</b>, if the connection (UDP) is done under specified timeout, <b>false</b> otherwise.</returns>
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool Wait(long timeout)
  {
    // Any result other than 1, including errors, is reported as false, and no error is thrown.
    bool connected = KInternalUtils.ToBool(Module1.kTcpClient_Wait(Handle, (ulong)timeout) == 1 ? 1 : 0);
    GC.KeepAlive(this);
    return connected;
  }

  /// <summary>Gets the underlying kSocket for this instance.
  /// </summary>
  public unsafe @KSocket Socket
  {
    get
    {
      // The native socket is owned by this client, and the wrapper returned here is a new one made
      // on each call.
      @KSocket socket = new(new IntPtr(Module1.kTcpClient_Socket(Handle)));
      GC.KeepAlive(this);
      return socket;
    }
  }

 /// <summary>Gets the data available to read.
  /// </summary>
  public unsafe long Available
  {
    get
    {
      ulong available = Module1.kTcpClient_Available(Handle);
      GC.KeepAlive(this);
      return (long)available;
    }
  }

  /// <summary>Are there errors on tcp client?
  /// </summary>
  /// <returns>True if a problem occured, else false.</returns>
  public unsafe bool HasError
  {
    [return: MarshalAs(UnmanagedType.U1)]
    get
    {
      long status = Module1.kTcpClient_Status(Handle);
      // Only a status of exactly 1 counts as healthy; every other value reports an error.
      bool hasError = KInternalUtils.ToBool(status != 1 ? 1 : 0);
      GC.KeepAlive(this);
      return hasError;
    }
  }

  /// <summary>Wraps a client handle, such as one that KTcpServer.Accept gets.
  /// </summary>
  public KTcpClient(IntPtr handle) : base(handle, KRefStyle.Manual)
  {
  }

  /// <summary>Constructs a client for the given IP version.
  /// </summary>
  public unsafe KTcpClient(@KIpVersion ipVersion) : base(KRefStyle.Manual)
  {
    IntPtr handle;
    KInternalUtils.Check(Module1.kTcpClient_Construct(&handle, ipVersion.Value, IntPtr.Zero));
    Handle = handle;
  }
}
