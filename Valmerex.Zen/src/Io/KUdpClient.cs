/*
 * Wraps a native UDP client that is held as an opaque Handle and derives from KStream. The
 * constructor creates the native object through kUdpClient_Construct and stores its handle. After
 * that, Bind, WriteTo, Send, Clear and the write-only option setters each pass Handle to one
 * kApi32 export, hand the returned status to KInternalUtils.Check, then call GC.KeepAlive(this) so
 * the object stays reachable until the native call has returned.
 */
namespace Valmerex.Zen.Io {
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen;
    using Valmerex.Zen.Data;
    using Valmerex.Zen.Io;
    using Valmerex.Zen.Utils;
    using Valmerex.Zen.Utils.Internal;
    
    
    public class KUdpClient : KStream {
        
        /// <summary>
        /// Instances report Manual as their reference style, the same value the constructor passes
        /// to the base class.
        /// </summary>
        protected override KRefStyle InternalDefaultRefStyle {
            get {
                GC.KeepAlive(this);
                return KRefStyle.Manual;
            }
        }
        
        /// <summary>
        /// Each read takes the pointer stored in Module1.__imp_xxkUdpClient_type, reads a 64-bit
        /// value through it and wraps that value in a new KType.
        /// </summary>
        public unsafe new static KType KTypeId {
            get {
                IntPtr value = new IntPtr(*((long*)(Module1.__imp_xxkUdpClient_type)));
                return new KType(value);
            }
        }
        
        /// <summary>
        /// Static counterpart of InternalDefaultRefStyle that can be read without an instance; it
        /// hides the base class member of the same name.
        /// </summary>
        public new static KRefStyle DefaultRefStyle {
            get {
                return KRefStyle.Manual;
            }
        }
        
        /// <summary>
        /// Constructs a client for the given IP version.
        /// </summary>
        public unsafe KUdpClient(KIpVersion ipVersion) : base(KRefStyle.Manual) {
            IntPtr handle;
            // The native call writes the new object's address into the local handle, and
            // IntPtr.Zero is passed as the allocator argument.
            KInternalUtils.Check(Module1.kUdpClient_Construct(&handle, ipVersion.Value, IntPtr.Zero));
            // Handle is assigned only after the status has gone through Check, and every later
            // member uses it.
            this.Handle = handle;
        }
        
        public unsafe void Bind(KIpAddress address, int port) {
            // The managed address is turned into the native kIpAddress value by an explicit
            // conversion before the call.
            kIpAddress address_native = (kIpAddress)address;
            // The port is cast to uint with no range check, so -1 reaches native code as
            // 4294967295.
            KInternalUtils.Check(Module1.kUdpClient_Bind(this.Handle, address_native, ((uint)(port))));
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Only the raw pointer crosses into native code, so the memory at buffer must stay
        /// allocated and unmoved until this call returns.
        /// </summary>
        public unsafe void WriteTo(KIpAddress address, int port, IntPtr buffer, int size, long timeout) {
            void* buffer_native;
            kIpAddress address_native = (kIpAddress)address;
            buffer_native = ((void*)(buffer));
            // Size and timeout are cast to ulong, so a timeout of -1 arrives as
            // 18446744073709551615.
            KInternalUtils.Check(Module1.kUdpClient_WriteTo(this.Handle, buffer_native, ((ulong)(size)), address_native, ((uint)(port)), ((ulong)(timeout))));
            GC.KeepAlive(this);
        }
        
        public unsafe void Send(KIpAddress address, int port, long timeout, [MarshalAs(UnmanagedType.U1)] bool clear) {
            kIpAddress address_native = (kIpAddress)address;
            // The clear flag crosses as 1 or 0 in an int, and the port and timeout are cast the
            // same way as in WriteTo.
            KInternalUtils.Check(Module1.kUdpClient_Send(this.Handle, address_native, ((uint)(port)), ((ulong)(timeout)), ((int)(clear ? 1 : 0))));
            GC.KeepAlive(this);
        }
        
        public unsafe void Clear() {
            KInternalUtils.Check(Module1.kUdpClient_Clear(this.Handle));
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Write-only: the value goes to kUdpClient_EnableBroadcast as 1 or 0 and cannot be read
        /// back through this class.
        /// </summary>
        public unsafe bool BroadcastEnabled {
            [param: MarshalAs(UnmanagedType.U1)]
            set {
                KInternalUtils.Check(Module1.kUdpClient_EnableBroadcast(this.Handle, ((int)(value ? 1 : 0))));
                GC.KeepAlive(this);
            }
        }
        
        public unsafe bool AddressReuseEnabled {
            [param: MarshalAs(UnmanagedType.U1)]
            set {
                KInternalUtils.Check(Module1.kUdpClient_EnableReuseAddress(this.Handle, ((int)(value ? 1 : 0))));
                GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// The four buffer size setters share two exports. The client sizes go in the second
        /// argument with -1 in the first, and the socket setters swap the two slots.
        /// </summary>
        public unsafe long ClientWriteBufferSize {
            set {
                KInternalUtils.Check(Module1.kUdpClient_SetWriteBuffers(this.Handle, -1, value));
                GC.KeepAlive(this);
            }
        }
        
        public unsafe long ClientReadBufferSize {
            set {
                KInternalUtils.Check(Module1.kUdpClient_SetReadBuffers(this.Handle, -1, value));
                GC.KeepAlive(this);
            }
        }
        
        public unsafe long SocketWriteBufferSize {
            set {
                KInternalUtils.Check(Module1.kUdpClient_SetWriteBuffers(this.Handle, value, -1));
                GC.KeepAlive(this);
            }
        }
        
        public unsafe long SocketReadBufferSize {
            set {
                KInternalUtils.Check(Module1.kUdpClient_SetReadBuffers(this.Handle, value, -1));
                GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Each read wraps the pointer from kUdpClient_Socket in a new KSocket, so two reads give
        /// two distinct wrapper objects. No status goes through Check here, because this export
        /// returns a pointer.
        /// </summary>
        public unsafe KSocket Socket {
            get {
                IntPtr native_returnValue = new IntPtr(Module1.kUdpClient_Socket(this.Handle));
                KSocket returnValue = new KSocket(native_returnValue);
                GC.KeepAlive(this);
                return returnValue;
            }
        }
    }
}

namespace Valmerex.Zen.Utils.Internal
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kUdpClient_Bind(IntPtr self, kIpAddress arg1, uint arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kUdpClient_Clear(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kUdpClient_EnableBroadcast(IntPtr self, int value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kUdpClient_EnableReuseAddress(IntPtr self, int value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kUdpClient_Send(IntPtr self, kIpAddress arg1, uint arg2, ulong arg3, int arg4);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kUdpClient_SetReadBuffers(IntPtr self, long arg1, long arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kUdpClient_SetWriteBuffers(IntPtr self, long arg1, long arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* kUdpClient_Socket(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kUdpClient_WriteTo(IntPtr self, void* arg1, ulong arg2, kIpAddress arg3, uint arg4, ulong arg5);
        internal static unsafe void** __imp_xxkUdpClient_type = (void**)-1;
        /// <summary>
        /// Receives the address of the caller's handle variable as its output slot, followed by an
        /// allocator pointer.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kUdpClient_Construct(IntPtr* client, int ipVersion, IntPtr allocator);
    }
}
