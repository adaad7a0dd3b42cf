/*
 * Declares kApi32 entry points and type-symbol fields for the I/O wrappers, grouped under the
 * wrapper path noted above each block. Each import uses the cdecl convention with ExactSpelling,
 * so the runtime looks up the export name exactly as written, with no A or W suffix. These members
 * belong to the same Module1 type as Module1.cs, so Bind, run from its static constructor, also
 * scans the __imp_ fields here and sets each to the address of its export. Handles pass as IntPtr
 * or void*, sizes and timeouts as ulong or long, and int results suit KInternalUtils.Check, which
 * accepts only 1.
 */
namespace Valmerex.Zen.Utils.Internal
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Native declarations of the files whose file-scoped namespace leaves no room for a Module1 part.
    /// </summary>
    unsafe partial class Module1
    {
        // ../../Io/KHttpServerChannel.cs
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* kHttpServerChannel_Request(IntPtr self);
        /// <summary>
        /// Returns a raw void* handle; KInternalUtils.ToObject&lt;T&gt;(void*) can wrap it and
        /// gives default(T) when it is null.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* kHttpServerChannel_Response(IntPtr self);
        /// <summary>
        /// Bind strips the __imp_ prefix and looks up xxkHttpServerChannel_type; as a pointer-typed
        /// field it is set through Pointer.Box. A missing export makes NativeLibrary.GetExport
        /// throw, which fails Module1's type initialization.
        /// </summary>
        internal static unsafe void** __imp_xxkHttpServerChannel_type = (void**)-1;

        // ../../Io/KHttpServer.cs
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kHttpServer_Stop(IntPtr self);
        internal static unsafe void** __imp_xxkHttpServer_type = (void**)-1;
        /// <summary>
        /// function takes a native function pointer such as KCallbackState.Function; that
        /// KCallbackState has to stay alive and unfreed while the server can still call the
        /// function, since Free lets the delegate be collected.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kHttpServer_SetHandler(IntPtr self, IntPtr function, IntPtr receiver);
        /// <summary>
        /// server must be an unmanaged address, such as &amp;local or a fixed field, valid for the
        /// whole call. allocator can come from (IntPtr)KInternalUtils.ToHandle(obj), which is zero
        /// for a null wrapper.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kHttpServer_Construct(IntPtr* server, IntPtr allocator);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kHttpServer_SetPort(IntPtr self, uint port);
        /// <summary>
        /// The port travels as uint both ways; a negative int cast to uint wraps, so (uint)-1
        /// arrives as 4294967295.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint kHttpServer_Port(IntPtr self);
        /// <summary>
        /// The result is success only when it equals KInternalUtils.OK, which is 1; Check throws
        /// KException for any other value, including 0.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kHttpServer_Start(IntPtr self);

        // ../../Io/KMemory.cs
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMemory_Allocate(IntPtr self, ulong value);
        /// <summary>
        /// The ulong offset can come from KInternalUtils.SizeFrom64s, an unchecked cast, so a long
        /// of -1 becomes 18446744073709551615 rather than raising an error.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* kMemory_At(IntPtr self, ulong value);
        /// <summary>
        /// arg1 is a raw pointer: a managed buffer must be pinned with fixed or a pinned GCHandle
        /// for as long as native code reads it, or the GC may move it.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMemory_Attach(IntPtr self, void* arg1, ulong arg2, ulong arg3, ulong arg4);
        /// <summary>
        /// Sizes come back as ulong; KInternalUtils.SizeTo64s turns them into long, where values
        /// above long.MaxValue go negative, for example ulong.MaxValue gives -1.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong kMemory_Capacity(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong kMemory_Length(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong kMemory_Position(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMemory_SetLength(IntPtr self, ulong value);
        internal static unsafe void** __imp_xxkMemory_type = (void**)-1;
        /// <summary>
        /// memory is the address of an IntPtr slot, filled in by the native call, so it needs a
        /// location that does not move during the call.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMemory_Construct(IntPtr* memory, IntPtr allocator);

        // ../../Io/KPath.cs
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte kPath_IsSeparator(sbyte value);
        internal static unsafe void** __imp_xxkPath_type = (void**)-1;

        // ../../Io/KSocket.cs
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kSocket_Bind(IntPtr self, kIpAddress arg1, uint arg2);
        /// <summary>
        /// kIpAddress is passed by value, so its managed layout must match the native struct byte
        /// for byte; any mismatch corrupts the arguments that follow it.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kSocket_Connect(IntPtr self, kIpAddress arg1, uint arg2, ulong arg3);
        /// <summary>
        /// Flags go as int; KInternalUtils.FromBool maps true to 1 and false to 0.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kSocket_EnableBroadcast(IntPtr self, int value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kSocket_EnableReuseAddress(IntPtr self, int value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kSocket_Events(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kSocket_Listen(IntPtr self, uint value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kSocket_SetBlocking(IntPtr self, int value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kSocket_SetEvents(IntPtr self, int value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kSocket_SetLingerTime(IntPtr self, ulong value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kSocket_SetNoDelay(IntPtr self, int value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kSocket_SetReadBuffer(IntPtr self, ulong value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kSocket_SetReadTimeout(IntPtr self, ulong value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kSocket_SetWriteBuffer(IntPtr self, ulong value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kSocket_SetWriteTimeout(IntPtr self, ulong value);
        /// <summary>
        /// Returns a 64-bit value, unlike the int results around it, so it cannot go to
        /// KInternalUtils.Check, which takes an int, without an explicit cast.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern long kSocket_Status(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kSocket_Wait(IntPtr self, ulong value);
        /// <summary>
        /// arg3 is raw memory that must stay pinned for the call; arg4 is passed through unchecked,
        /// so nothing on this side compares it with a buffer length.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kSocket_WriteTo(IntPtr self, kIpAddress arg1, uint arg2, void* arg3, ulong arg4);
        internal static unsafe void** __imp_xxkSocket_type = (void**)-1;
        /// <summary>
        /// connection is the address of an IntPtr slot; the value it holds afterwards can be
        /// wrapped with KInternalUtils.ToObject, which returns default for IntPtr.Zero.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kSocket_Accept(IntPtr self, IntPtr* connection, IntPtr allocator);
        /// <summary>
        /// ipVersion and socketType are plain ints, so an enum argument has to be cast to int
        /// before the call.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kSocket_Construct(IntPtr* socket, int ipVersion, int socketType, IntPtr allocator);

        // ../../Io/KPipeStream.cs
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* kStdErr();
        /// <summary>
        /// These take no arguments and return void*. KInternalUtils.IsOfType can test the result
        /// against a KType before it is wrapped, and it returns false for null.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* kStdIn();
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* kStdOut();
        internal static unsafe void** __imp_xxkPipeStream_type = (void**)-1;

        // ../../Io/KStreamSizeCounter.cs
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong kStreamSizeCounter_Length(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong kStreamSizeCounter_Position(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kStreamSizeCounter_Reset(IntPtr self);
        internal static unsafe void** __imp_xxkStreamSizeCounter_type = (void**)-1;
        /// <summary>
        /// counter, like the other Construct out slots, must be an address that stays fixed for the
        /// duration of the call.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kStreamSizeCounter_Construct(IntPtr* counter, IntPtr allocator);

        // ../../Io/KTcpClient.cs
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong kTcpClient_Available(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kTcpClient_Cancel(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kTcpClient_Connect(IntPtr self, kIpAddress arg1, uint arg2, ulong arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kTcpClient_EnableSeek(IntPtr self, int value);
        /// <summary>
        /// Buffer sizes are signed here, unlike the ulong setters of KSocket; passing a ulong
        /// through SizeTo64s turns ulong.MaxValue into -1.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kTcpClient_SetReadBuffers(IntPtr self, long arg1, long arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kTcpClient_SetReadTimeout(IntPtr self, ulong value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kTcpClient_SetWriteBuffers(IntPtr self, long arg1, long arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kTcpClient_SetWriteTimeout(IntPtr self, ulong value);
        /// <summary>
        /// ToObject&lt;T&gt; builds a new wrapper on each call through Activator.CreateInstance, so
        /// repeated calls give separate managed objects for the same handle.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* kTcpClient_Socket(IntPtr self);
        /// <summary>
        /// Returns a 64-bit value like kSocket_Status, so it needs a cast before it can go to an
        /// int-taking check.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern long kTcpClient_Status(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kTcpClient_Wait(IntPtr self, ulong value);
        internal static unsafe void** __imp_xxkTcpClient_type = (void**)-1;
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kTcpClient_Construct(IntPtr* client, int ipVersion, IntPtr allocator);

        // ../../Io/KTcpServer.cs
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kTcpServer_EnableReuseAddress(IntPtr self, int value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kTcpServer_Listen(IntPtr self, kIpAddress arg1, uint arg2, ulong arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kTcpServer_SetReadBuffers(IntPtr self, long arg1, long arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kTcpServer_SetWriteBuffers(IntPtr self, long arg1, long arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* kTcpServer_Socket(IntPtr self);
        internal static unsafe void** __imp_xxkTcpServer_type = (void**)-1;
        /// <summary>
        /// Argument order differs from kSocket_Accept: the timeout comes before the client slot, so
        /// calls cannot be copied between the two unchanged.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kTcpServer_Accept(IntPtr self, ulong timeout, IntPtr* client, IntPtr allocator);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kTcpServer_Construct(IntPtr* server, int ipVersion, IntPtr allocator);

        // ../../Io/KWebSocket.cs
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kWebSocket_Cancel(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kWebSocket_Close(IntPtr self);
        /// <summary>
        /// arg3 and arg4 accept KInternalUtils.StringToChar results; a null string gives a null
        /// pointer, and each thread keeps its last 64 copies, so both stay valid across this single
        /// call.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kWebSocket_Connect(IntPtr self, kIpAddress arg1, uint arg2, sbyte* arg3, sbyte* arg4, ulong arg5);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong kWebSocket_LastPong(IntPtr self);
        /// <summary>
        /// arg1 is a raw buffer and arg2 its size; a managed array has to be pinned, and its length
        /// is not checked against arg2 before the call.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kWebSocket_ReadMessage(IntPtr self, void* arg1, ulong arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kWebSocket_Receive(IntPtr self, ulong value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kWebSocket_ReceiveType(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kWebSocket_Send(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kWebSocket_SendPing(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kWebSocket_SendType(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kWebSocket_SetReadBuffers(IntPtr self, long arg1, long arg2);
        /// <summary>
        /// The send type is an int, so an enum value must be cast to int.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kWebSocket_SetSendType(IntPtr self, int value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kWebSocket_SetWriteBuffers(IntPtr self, long arg1, long arg2);
        /// <summary>
        /// Same buffer rule as ReadMessage: arg1 must stay pinned for the call, and arg2 passes
        /// through unchecked.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kWebSocket_WriteMessage(IntPtr self, void* arg1, ulong arg2);
        internal static unsafe void** __imp_xxkWebSocket_type = (void**)-1;
        /// <summary>
        /// socket receives the new handle through an IntPtr slot. Bind sets
        /// __imp_xxkWebSocket_type, on the line above, from the export xxkWebSocket_type, following
        /// the same prefix rule as the other type fields.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kWebSocket_Construct(IntPtr* socket, IntPtr allocator);
    }
}
