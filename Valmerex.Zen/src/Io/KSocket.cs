namespace Valmerex.Zen.Io;

using System;
using System.Runtime.InteropServices;
using Valmerex.Zen;
using Valmerex.Zen.Data;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils.Internal;




/// <summary>Provides socket I/O services.
/// </summary>
public partial class KSocket : KObject
{
  /// <summary>Get the KType object associated with this class.
  /// </summary>
  public static unsafe @KType KTypeId => new(*Module1.__imp_xxkSocket_type);
  
  /// <summary>The default ::KRefStyle for this class. (::KObject.Referencing)
  /// </summary>
  public static @KRefStyle DefaultRefStyle => KRefStyle.Manual;
  
  /// <summary>The default ::KRefStyle for this class.
  /// </summary>
  protected override @KRefStyle InternalDefaultRefStyle
  {
    // Returns the same style as DefaultRefStyle, so handles wrapped by this class are
    // reference-counted manually rather than left to the native side.
    get
    {
      // Keeps this wrapper reachable until the getter finishes, matching the pattern used by every
      // member that touches Handle.
      GC.KeepAlive(this);
      return KRefStyle.Manual;
    }
  }

  /// <summary>Constructs this object.
  /// </summary>
  protected KSocket(@KRefStyle refStyle) : base(refStyle)
  {
  }

  /// <summary>Constructs this KObject from the specified handle.
  /// </summary>
  /// <param name="handle">Instance handle.</param>
  public KSocket(IntPtr handle) : base(handle, KRefStyle.Manual)
  {
  }

  /// <summary>Constructs a socket of the given IP version and type.
  /// </summary>
  public unsafe KSocket(@KIpVersion ipVersion, @KSocketType socketType) : base(KRefStyle.Manual)
  {
    IntPtr handle;
    KInternalUtils.Check(Module1.kSocket_Construct(&handle, ipVersion.Value, socketType.Value, IntPtr.Zero));
    Handle = handle;
  }

  /// <summary>Sets the address and port for a server socket.
  /// </summary>
  /// <param name="address">The address used to set the socket. If set to empty string, INADDR_ANY is set. Otherwise address should be a valid IPv4 or IPv6 address.</param>
  /// <param name="port">The port used to set the socket.</param>
  /// <seealso cref="Listen"/>
  public unsafe void Bind(@KIpAddress address, int port)
  {
    // The address is converted to the native struct before the call, so a conversion failure
    // throws before any native state changes.
    // The port is cast to uint, so a negative int becomes a large unsigned value rather than being
    // rejected here.
    KInternalUtils.Check(Module1.kSocket_Bind(Handle, (kIpAddress)address, (uint)port));
    // Keeps this object alive until the native call has returned, so a finalizer cannot release
    // Handle while the call is still using it.
    GC.KeepAlive(this);
  }

  /// <summary>Attempts a connection to the remote listening socket.
  /// </summary>
  /// <param name="address">The address of the remote socket.</param>
  /// <param name="port">The port used by the remote socket. If you specify port 0, the system IANA is consulted to determine the port number associated with the service type.</param>
  /// <param name="timeout">The maximum time to wait for connection in microseconds.</param>
  public unsafe void Connect(@KIpAddress address, int port, long timeout)
  {
    // Timeout is cast to ulong, so a negative value becomes a very large wait rather than an
    // immediate failure.
    KInternalUtils.Check(Module1.kSocket_Connect(Handle, (kIpAddress)address, (uint)port, (ulong)timeout));
    GC.KeepAlive(this);
  }

  /// <summary>Marks this KSocket as a listening socket. Usually, you must call kSocket.Bind just before calling kSocket.Listen.
  /// </summary>
  /// <param name="backlog">The maximum number of connections accepted from this very eventlooper.</param>
  public unsafe void Listen(int backlog)
  {
    // A negative backlog wraps to a large unsigned value when cast.
    KInternalUtils.Check(Module1.kSocket_Listen(Handle, (uint)backlog));
    GC.KeepAlive(this);
  }

  /// <summary>Accepts a connection on this listening socket.
  /// </summary>
  /// <returns>The new KSocket or null if no pending connection is available.</returns>
  public @KSocket? Accept()
  {
    // Passes a null allocator so the overload taking KAlloc picks its own allocator.
    return Accept((KAlloc) null);
  }

  /// <summary>Waits synchronously for this socket to have an event.
  /// </summary>
  /// <param name="timeout">The maximum time to wait for in microseconds. You can use KTimeout.Infinite to wait indefinitly.</param>
  /// <returns><b>true</b>, if this socket has an event under the specified <paramref name="timeout"/>, <b>false</b> otherwise.</returns>
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool Wait(long timeout)
  {
    // The native call returns a status code, not a boolean, so each value is mapped separately
    // below.
    int status = Module1.kSocket_Wait(Handle, (ulong)timeout);
    // -993 is read as "no event before the timeout" and reported as false instead of an exception.
    if (status == -993)
    {
      GC.KeepAlive(this);
      return false;
    }
    // Any status other than 1 or -993 is treated as an error and thrown with the native code.
    if (status != 1)
    {
      throw new KException(status);
    }
    GC.KeepAlive(this);
    return true;
  }

  /// <summary>Sends a datagram to a specific address and port.
  /// </summary>
  /// <param name="address">The address of the destination.</param>
  /// <param name="port">The port of the destination.</param>
  /// <param name="buffer">Datagram to send. You are responsible for the memory allocation and the memory must not be freed or reused until the write completes.</param>
  /// <param name="size">The size of the datagram. Be aware that not all network uses the same Maximum Transfer Unit (MTU) size. For reliability concern, it's recommended to keep the size of datagram smaller than 1500.</param>
  public unsafe void WriteTo(@KIpAddress address, int port, IntPtr buffer, long size)
  {
    // The pointer is passed straight to native code, so the caller must keep the memory pinned or
    // unmanaged until the write completes.
    KInternalUtils.Check(Module1.kSocket_WriteTo(Handle, (kIpAddress)address, (uint)port, buffer.ToPointer(), (ulong)size));
    GC.KeepAlive(this);
  }

  /// <summary>Stores the event flags. The socket will be notified when the event occurs.
  /// </summary>
  public unsafe void SetEvents(@KSocketEvent events)
  {
    KInternalUtils.Check(Module1.kSocket_SetEvents(Handle, events.Value));
    GC.KeepAlive(this);
  }

  /// <summary>Returns the type of event this socket has. Usually used after a kSocket.Wait returns <b>true</b>.
  /// </summary>
  public unsafe @KSocketEvent Events
  {
    get
    {
      // The raw native flags are wrapped without validation, so unknown bits pass through
      // unchanged.
      @KSocketEvent events = new @KSocketEvent()
      {
        Value = Module1.kSocket_Events(Handle)
      };
      GC.KeepAlive(this);
      return events;
    }
  }

 /// <summary>Sets the I/O model for this socket.
  /// </summary>
  /// <note type="Warning">Nonblocking I/O is not fully supported yet.</note>
  /// <exception cref="KException">The descriptor is not a socket (EBADF), or the requested blocking state does not match the socket's current state (EINVAL).</exception>
  public unsafe bool IsBlocking
  {
    [param: MarshalAs(UnmanagedType.U1)]
    set
    {
      // The bool is passed to native code as 1 or 0.
      KInternalUtils.Check(Module1.kSocket_SetBlocking(Handle, value ? 1 : 0));
      GC.KeepAlive(this);
    }
  }

 /// <summary>Sets the size of the windows buffer for output on this socket.
  /// </summary>
  /// <param name="value">The size of the buffer in bytes.</param>
  public unsafe long WriteBufferSize
  {
    set
    {
      // A negative size wraps to a huge unsigned value when cast.
      KInternalUtils.Check(Module1.kSocket_SetWriteBuffer(Handle, (ulong)value));
      GC.KeepAlive(this);
    }
  }

 /// <summary>Sets the size of the windows buffer for input on this socket.
  /// </summary>
  /// <param name="value">The size of the buffer in bytes.</param>
  public unsafe long ReadBufferSize
  {
    set
    {
      KInternalUtils.Check(Module1.kSocket_SetReadBuffer(Handle, (ulong)value));
      GC.KeepAlive(this);
    }
  }

 /// <summary>Sets the maximum time to wait for a write of the socket (in microseconds).
  /// </summary>
  public unsafe long WriteTimeout
  {
    set
    {
      KInternalUtils.Check(Module1.kSocket_SetWriteTimeout(Handle, (ulong)value));
      GC.KeepAlive(this);
    }
  }

 /// <summary>Sets the maximum time to wait for a read of the socket (in microseconds).
  /// </summary>
  public unsafe long ReadTimeout
  {
    set
    {
      KInternalUtils.Check(Module1.kSocket_SetReadTimeout(Handle, (ulong)value));
      GC.KeepAlive(this);
    }
  }

 /// <summary>Allows broadcasting of datagram, default is <b>false</b>.
  /// </summary>
  public unsafe bool BroadcastEnabled
  {
    [param: MarshalAs(UnmanagedType.U1)]
    set
    {
      KInternalUtils.Check(Module1.kSocket_EnableBroadcast(Handle, value ? 1 : 0));
      GC.KeepAlive(this);
    }
  }

 /// <summary>Allows reusing of bind addresses, default is <b>false</b>.
  /// </summary>
  public unsafe bool AddressReuseEnabled
  {
    [param: MarshalAs(UnmanagedType.U1)]
    set
    {
      KInternalUtils.Check(Module1.kSocket_EnableReuseAddress(Handle, value ? 1 : 0));
      GC.KeepAlive(this);
    }
  }

 /// <summary>Specifies a call to kSocket.SetNoDelay to control the Nagle algorithm, which limits the number of small packets that are sent on a socket. The value of NoDelayEnabled is by default <b>false</b>, which indicates that the Nagle algorithm is enabled. (<b>true</b> to enable NoDelayEnabled; otherwise, <b>false</b>). By default, socket allows delays.
  /// </summary>
  public unsafe bool NoDelayEnabled
  {
    [param: MarshalAs(UnmanagedType.U1)]
    set
    {
      KInternalUtils.Check(Module1.kSocket_SetNoDelay(Handle, value ? 1 : 0));
      GC.KeepAlive(this);
    }
  }

 /// <summary>Set the linger time for this socket. In case of a stream oriented socket, instructs the transport provider to linger on close if data is present.
  /// </summary>
  /// <param name="value">The linger time.</param>
  public unsafe long LingerTime
  {
    set
    {
      KInternalUtils.Check(Module1.kSocket_SetLingerTime(Handle, (ulong)value));
      GC.KeepAlive(this);
    }
  }

 /// <summary>Specifies if this socket has error.
  /// </summary>
  public unsafe bool HasErrors
  {
    [return: MarshalAs(UnmanagedType.U1)]
    get
    {
      // Only a status of exactly 1 counts as healthy; every other value, including 0, reports
      // errors.
      long status = Module1.kSocket_Status(Handle);
      bool hasError = KInternalUtils.ToBool(status != 1 ? 1 : 0);
      GC.KeepAlive(this);
      return hasError;
    }
  }

  /// <summary>Accepts a connection on this listening socket, allocating with the given allocator (null for the default).
  /// </summary>
  /// <returns>The new KSocket or null if no pending connection is available.</returns>
  public unsafe @KSocket? Accept(KAlloc allocator)
  {
    IntPtr connection;
    KInternalUtils.Check(Module1.kSocket_Accept(Handle, &connection, (IntPtr)KInternalUtils.ToHandle(allocator)));
    GC.KeepAlive(this);
    return connection == IntPtr.Zero ? null : new KSocket(connection);
  }
}
