namespace Valmerex.Zen.Io;

using System;
using Valmerex.Zen;
using Valmerex.Zen.Data;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils.Internal;




/// <summary>Provides a simple HTTP server.
/// </summary>
public partial class KHttpServer : KObject
{
  /// <summary>Get the KType object associated with this class.
  /// </summary>
  public static unsafe @KType KTypeId => new(*Module1.__imp_xxkHttpServer_type);
  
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

  /// <summary>Constructs a KObject from the specified handle.
  /// </summary>
  /// <param name="handle">Instance handle.</param>
   /// <remarks>
  /// <para><paramref name="handle"/> must have been allocated through the C API.</para>
  /// </remarks>
  public KHttpServer(IntPtr handle) : base(handle, KRefStyle.Manual)
  {
  }

  /// <summary>The request handler, kept alive while it is set.
  /// </summary>
  private KCallbackState m_handler;

  /// <summary>Constructs a server (port 80 until Port is set).
  /// </summary>
  public unsafe KHttpServer() : base(KRefStyle.Manual)
  {
    IntPtr handle;
    KInternalUtils.Check(Module1.kHttpServer_Construct(&handle, IntPtr.Zero));
    Handle = handle;
  }

  /// <summary>Gets or sets the port to listen on; 0 picks a free port, which this gives once the server is started.
  /// </summary>
  public unsafe int Port
  {
    get
    {
      uint port = Module1.kHttpServer_Port(Handle);
      GC.KeepAlive(this);
      return (int)port;
    }
    set
    {
      KInternalUtils.Check(Module1.kHttpServer_SetPort(Handle, (uint)value));
      GC.KeepAlive(this);
    }
  }

  /// <summary>Sets the function called for each request, on a server thread, with the server as sender and the KHttpServerChannel handle as args.
  /// </summary>
  public unsafe void SetHandler(KCallbackFx handler)
  {
    KCallbackState state = new KCallbackState(handler);
    KInternalUtils.Check(Module1.kHttpServer_SetHandler(Handle, state.Function, IntPtr.Zero));
    m_handler?.Free();
    m_handler = state;
    GC.KeepAlive(this);
  }

  /// <summary>Starts listening and serving requests.
  /// </summary>
  public unsafe void Start()
  {
    KInternalUtils.Check(Module1.kHttpServer_Start(Handle));
    GC.KeepAlive(this);
  }

  /// <summary>Stops the server and clear handlers.
  /// </summary>
  public unsafe void Stop()
  {
    // The server is stopped before its handlers are cleared, so no request is dispatched to a
    // handler that has already been removed.
    KInternalUtils.Check(Module1.kHttpServer_Stop(Handle));
    // Unlike the other members, this does not call GC.KeepAlive; ClearHandler uses this object
    // afterwards, which keeps it reachable.
    ClearHandler();
  }

  /// <summary>Call dispose on an object in the middle of being constructed or destructed (from finalization).
  /// </summary>
  protected override unsafe void OnDisposing()
  {
    // Disposal repeats Stop; if the native stop fails, Check throws before the handlers are
    // cleared.
    KInternalUtils.Check(Module1.kHttpServer_Stop(Handle));
    ClearHandler();
  }

  /// <summary>Removes the request handler.
  /// </summary>
  public unsafe void ClearHandler()
  {
    KInternalUtils.Check(Module1.kHttpServer_SetHandler(Handle, IntPtr.Zero, IntPtr.Zero));
    m_handler?.Free();
    m_handler = null;
    GC.KeepAlive(this);
  }
}
