namespace Valmerex.Zen.Io;

using System;
using Valmerex.Zen;
using Valmerex.Zen.Data;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils.Internal;




/// <summary>Provides HTTP handler services.
/// </summary>
public class KHttpServerChannel : KObject
{
  /// <summary>Get the KType object associated with this class.
  /// </summary>
  public static unsafe @KType KTypeId => new(*Module1.__imp_xxkHttpServerChannel_type);
  
  /// <summary>The default ::KRefStyle for this class. (::KObject.Referencing)
  /// </summary>
  public static @KRefStyle DefaultRefStyle => KRefStyle.None;
  
  /// <summary>The default ::KRefStyle for this class.
  /// </summary>
  protected override @KRefStyle InternalDefaultRefStyle
  {
    get
    {
      // KRefStyle.None means the channel does not hold a reference, so the native side owns its
      // lifetime.
      GC.KeepAlive(this);
      return KRefStyle.None;
    }
  }

  /// <summary>Constructs this object.
  /// </summary>
  protected KHttpServerChannel() : base(KRefStyle.None)
  {
  }

  /// <summary>Constructs a KObject from the specified handle.
  /// </summary>
  /// <param name="handle">Instance handle.</param>
   /// <remarks>
  /// <para><paramref name="handle"/> must have been allocated locally.</para>
  /// </remarks>
  public KHttpServerChannel(IntPtr handle) : base(handle, KRefStyle.None)
  {
  }

  /// <summary>Gets the request for this channel.
  /// </summary>
  public unsafe @KHttpServerRequest Request
  {
    get
    {
      // Wraps the native request in a new wrapper object on each call.
      @KHttpServerRequest request = new(new IntPtr(Module1.kHttpServerChannel_Request(Handle)));
      GC.KeepAlive(this);
      return request;
    }
  }

  /// <summary>Gets the response for this channel.
  /// </summary>
  public unsafe @KHttpServerResponse Response
  {
    get
    {
      // Wraps the native response in a new wrapper object on each call.
      @KHttpServerResponse response = new(new IntPtr(Module1.kHttpServerChannel_Response(Handle)));
      GC.KeepAlive(this);
      return response;
    }
  }

}
