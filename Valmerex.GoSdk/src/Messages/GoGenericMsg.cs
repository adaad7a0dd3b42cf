using System;
using Valmerex.GoSdk.Messages;
using Valmerex.Zen;
using Valmerex.Zen.Data;
using Valmerex.Zen.Utils.Internal;
using System.Runtime.InteropServices;

namespace Valmerex.GoSdk.Messages
{
    /// <summary>
    /// .NET projection of the C++ kApiLib::GoGenericMsg class
    /// </summary>
    public unsafe partial class GoGenericMsg : GoDataMsg
    {
        /// <summary>
        /// Reports the static default reference style; the KeepAlive keeps the wrapper alive
        /// through the read.
        /// </summary>
        protected override KRefStyle InternalDefaultRefStyle { get { var ret = DefaultRefStyle; GC.KeepAlive(this); return ret; } }
        
        /// <summary>
        /// Kapi type. If you are extending from a class you need to expose the type of it so that the typing
        /// system can properly detect inheritance tree.
        /// </summary>
        public static KType KTypeId { get { var ret = Module1.xxGoGenericMsg_type(); return new KType(ret); } }

        /// <summary>
        /// Default reference style for this type.
        /// </summary>
        public static KRefStyle DefaultRefStyle { get { return (KRefStyle)((int)(KRefStyle.Default)); } }


        /// <summary>
        /// Constructor forwarding all parameters to the native constructor. .NET standard constructor
        /// requires null allocator is interpreted as using the default allocator.
        /// </summary>
        public GoGenericMsg() : this((KAlloc)null)
        {
        }

        /// <summary>
        /// Construct around a unmanaged native instance. This is used by constructors and not user facing, normally.
        /// </summary>
        /// <param name="handle">The native handle to construct around</param>
        public GoGenericMsg(IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>
        /// Constructs a native generic message. A null allocator means the default allocator. The
        /// wrapper owns the new message and destroys it on Dispose.
        /// </summary>
        /// <param name="allocator">The allocator of the message, or null</param>
        public GoGenericMsg(KAlloc allocator)
            : base(KRefStyle.Auto)
        {
            IntPtr handle;
            KInternalUtils.Check(Module1.GoGenericMsg_Construct(&handle, allocator == null ? IntPtr.Zero : allocator.Handle));
            Handle = handle;
        }


        /// <summary>
        /// Get accessor for UserType
        /// </summary>
        public uint UserType
        {
            get
            {
                // UserType is passed through exactly as the native side reports it.
                uint ret = Module1.GoGenericMsg_UserType(Handle);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Get accessor for IsObject
        /// </summary>
        public bool IsObject
        {
            // The U1 marshaling matches a one-byte boolean, and the native result is converted
            // with ToBool.
            [return: MarshalAs(UnmanagedType.U1)]
            get { var ret = KInternalUtils.ToBool(Module1.GoGenericMsg_IsObject(Handle)); GC.KeepAlive(this); return ret; }
        }

        /// <summary>
        /// Get accessor for BufferSize
        /// </summary>
        public ulong BufferSize
        {
            get
            {
                // BufferSize is unsigned and returned without conversion, so it can exceed
                // long.MaxValue with no truncation.
                ulong ret = Module1.GoGenericMsg_BufferSize(Handle);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Get accessor for BufferData
        /// </summary>
        public IntPtr BufferData
        {
            // The raw payload pointer is valid only while this message is alive.
            get { var ret = new System.IntPtr(Module1.GoGenericMsg_BufferData(Handle)); GC.KeepAlive(this); return ret; }
        }

        /// <summary>
        /// Get accessor for Object
        /// </summary>
        public KObject Object
        {
            get
            {
                // The reference count is adjusted by 1 before wrapping, so the returned KObject
                // holds its own reference; dropping that line would leave the wrapper sharing the
                // message's reference.
                var obj = Module1.GoGenericMsg_Object(Handle);
                KInternalUtils.AdjustRef(obj, 1, null);
                // ToObject converts the native pointer into the managed KObject wrapper.
                var ret = KInternalUtils.ToObject<KObject>(obj);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Get accessor for SerializerStatus
        /// </summary>
        public int SerializerStatus
        {
            get
            {
                // The serializer status is a raw signed int code, passed through unchanged.
                int ret = Module1.GoGenericMsg_SerializerStatus(Handle);
                GC.KeepAlive(this);
                return ret;
            }
        }



    }
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen;
    using Valmerex.Zen.Utils.Internal;

    unsafe partial class Module1
    {
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* GoGenericMsg_BufferData(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoGenericMsg_Construct(IntPtr* msg, IntPtr allocator);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoGenericMsg_BufferSize(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoGenericMsg_IsObject(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* GoGenericMsg_Object(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoGenericMsg_SerializerStatus(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoGenericMsg_UserType(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoGenericMsg_type")] internal static extern IntPtr xxGoGenericMsg_type();
    }
}
