namespace Valmerex.Zen.Io;

using System;
using System.Runtime.InteropServices;
using Valmerex.Zen;
using Valmerex.Zen.Data;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils.Internal;




/// <summary>Allows accessing a TCP server connection.
/// </summary>
public partial class KTcpServer : KObject
{
  /// <summary>Get the KType object associated with this class.
  /// </summary>
  public static unsafe @KType KTypeId => new(*Module1.__imp_xxkTcpServer_type);
  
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

  /// <summary>Constructs this object.
  /// </summary>
  protected KTcpServer(@KRefStyle refStyle) : base(refStyle)
  {
  }

  /// <summary>Constructs this KObject from the specified handle.
  /// </summary>
  /// <param name="handle">Instance handle.</param>
  public KTcpServer(IntPtr handle) : base(handle, KRefStyle.Manual)
  {
  }

  /// <summary>Constructs a server for the given IP version.
  /// </summary>
  public unsafe KTcpServer(@KIpVersion ipVersion) : base(KRefStyle.Manual)
  {
    IntPtr handle;
    KInternalUtils.Check(Module1.kTcpServer_Construct(&handle, ipVersion.Value, IntPtr.Zero));
    Handle = handle;
  }

 /// <summary>Sets the client buffer size in bytes (windows buffer for this tcp client).
  /// </summary>
  public unsafe long ClientWriteBufferSize
  {
    set
    {
      // -1 keeps the socket buffer as it is; only the client write buffer of accepted clients is
      // set.
      KInternalUtils.Check(Module1.kTcpServer_SetWriteBuffers(Handle, -1L, value));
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
      // -1 keeps the socket read buffer as it is; only the client read buffer is set.
      KInternalUtils.Check(Module1.kTcpServer_SetReadBuffers(Handle, -1L, value));
      GC.KeepAlive(this);
    }
  }

 /// <summary>Sets the socket buffer size in bytes (windows buffer for this tcp client).
  /// </summary>
  public unsafe long SocketWriteBufferSize
  {
    set
    {
      // The socket size comes first, and -1 keeps the client write buffer as it is.
      KInternalUtils.Check(Module1.kTcpServer_SetWriteBuffers(Handle, value, -1L));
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
      // The socket size comes first, and -1 keeps the client read buffer as it is.
      KInternalUtils.Check(Module1.kTcpServer_SetReadBuffers(Handle, value, -1L));
      GC.KeepAlive(this);
    }
  }

 /// <summary>Allows reusing of binded addresses.
  /// </summary>
  public unsafe bool AddressReuseEnabled
  {
    [param: MarshalAs(UnmanagedType.U1)]
    set
    {
      // This must be set before Listen to affect the bind done there.
      KInternalUtils.Check(Module1.kTcpServer_EnableReuseAddress(Handle, value ? 1 : 0));
      GC.KeepAlive(this);
    }
  }

  /// <summary>Binds this server to the specified address and port and listens for incoming connections.
  /// </summary>
  /// <param name="address">The address to use to bind this server.</param>
  /// <param name="port">The port to use to bind this server. If you specify port 0, the system IANA is consulted to determine the port number associated with the service type.</param>
  /// <param name="backlog">The maximum length of the queue of pending connections.</param>
  /// <seealso cref="KTcpServer.Accept(long)"/>
  public unsafe void Listen(@KIpAddress address, int port, long backlog)
  {
    // Binding and listening are a single native call; port and backlog are cast to unsigned, so
    // negative values wrap.
    KInternalUtils.Check(Module1.kTcpServer_Listen(Handle, (kIpAddress)address, (uint)port, (ulong)backlog));
    GC.KeepAlive(this);
  }
  
  /// <summary>Waits a new income request in a sychronous mode.
  /// </summary>
  /// <param name="timeout">The maximum time to wait to connect.</param>
  /// <returns>The new instanciated KStream if a connection was established. <b>Null</b> if there is no incoming connections, if the socket attached to this server have errors or if the timeout triggers.</returns>
  public @KTcpClient? Accept(long timeout)
  {
    // Passes a null allocator so the overload picks its own allocator.
    return Accept(timeout, (KAlloc) null);
  }

  /// <summary>Gets the underlying kSocket for this instance.
  /// </summary>
  public unsafe @KSocket Socket
  {
    get
    {
      // Each call returns a new wrapper around the server's own socket.
      @KSocket socket = new(new IntPtr(Module1.kTcpServer_Socket(Handle)));
      GC.KeepAlive(this);
      return socket;
    }
  }

  /// <summary>Waits for an incoming connection, allocating with the given allocator (null for the default).
  /// </summary>
  /// <returns>The new client, or <b>null</b> if no connection came within the timeout.</returns>
  public unsafe @KTcpClient? Accept(long timeout, KAlloc allocator)
  {
    IntPtr client;
    KInternalUtils.Check(Module1.kTcpServer_Accept(Handle, (ulong)timeout, &client, (IntPtr)KInternalUtils.ToHandle(allocator)));
    GC.KeepAlive(this);
    return client == IntPtr.Zero ? null : new KTcpClient(client);
  }
}
