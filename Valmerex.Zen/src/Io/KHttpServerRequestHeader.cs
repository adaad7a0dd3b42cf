/*
 * Exposes one HTTP request header as a name and value, held as two native pointers: the request
 * and the header within it. Next asks native code for the header after the current one and wraps
 * it with the same request. It returns null at the end, so callers can walk every header starting
 * from one obtained through ToObject.
 */
using System;
using System.Runtime.CompilerServices;
using Valmerex.Zen;
using Valmerex.Zen.Data;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils.Internal;


#pragma warning disable 0108, 0414, 1591

namespace Valmerex.Zen.Io {
public unsafe class KHttpServerRequestHeader {

private unsafe void* m_request;
private unsafe void* m_header;

public KHttpServerRequestHeader Next
{
  get {
    // A null result from kHttpServerRequest_NextHeader ends the chain, and no wrapper is made for
    // it.
    void* ret_ = Module1.kHttpServerRequest_NextHeader(m_request, m_header);
    void* arg0_ = m_request;
    KHttpServerRequestHeader return_;
    if ((ret_ == null))
    {
      return_ = null;
    }
    else
    {
      return_ = new KHttpServerRequestHeader(arg0_, ret_);
    }
    GC.KeepAlive(this);
    return return_;
   }
}

public string Name
{
  get {
    string return_;
    // The text is read fresh from native code on each access, and Value works the same way.
    return_ = KInternalUtils.TextToString(Module1.kHttpServerRequest_HeaderName(m_request, m_header));
    GC.KeepAlive(this);
    return return_;
   }
}

public string Value
{
  get {
    string return_;
    return_ = KInternalUtils.TextToString(Module1.kHttpServerRequest_HeaderValue(m_request, m_header));
    GC.KeepAlive(this);
    return return_;
   }
}

internal KHttpServerRequestHeader(void* request, void* header)
{
  m_request = request;
  m_header = header;
}
internal static KHttpServerRequestHeader ToObject(void* request, void* header)
{
  // A null header pointer yields null rather than a wrapper, matching how Next reports the end.
  return (header == null) ? null : new KHttpServerRequestHeader(request, header);
}
}
}

namespace Valmerex.Zen.Utils.Internal
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern sbyte* kHttpServerRequest_HeaderName(void* self, void* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern sbyte* kHttpServerRequest_HeaderValue(void* self, void* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* kHttpServerRequest_NextHeader(void* self, void* value);
    }
}
