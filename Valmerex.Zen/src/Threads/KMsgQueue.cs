/*
 * Wraps a native message queue of fixed-size items, along with the drop-callback arguments and a
 * small parallel-execution wrapper. Add and Remove move each item through a stack buffer sized by
 * KInternalUtils.ItemSize<T>. Add writes the value into that buffer and hands it to the native
 * queue, while Remove has the native queue fill the buffer and then reads the value back. Limits,
 * counts and sizes are native unsigned values exposed as long. Disposal removes the drop handler
 * before the wrapper goes away.
 */
namespace Valmerex.Zen.Threads {
    using System;
    using Valmerex.Zen;
    using Valmerex.Zen.Data;
    using Valmerex.Zen.Threads;
    using Valmerex.Zen.Utils;
    using Valmerex.Zen.Utils.Internal;
    
    
    /// <summary>
    /// Carries raw native pointers to the dropped item and its type. They are valid only while the
    /// drop callback runs.
    /// </summary>
    public class KMsgQueueDropArgs : EventArgs {
        
        private unsafe void* m_type;
        
        private unsafe void* m_item;
        
        /// <summary>
        /// Only code in this assembly can build these args; the two pointers are stored as given,
        /// and nothing they point to is copied.
        /// </summary>
        internal unsafe KMsgQueueDropArgs(void* type, void* item) {
            this.m_type = type;
            this.m_item = item;
        }
    }
    
    public partial class KMsgQueue : KObject {
        
        protected override KRefStyle InternalDefaultRefStyle {
            get {
                GC.KeepAlive(this);
                return KRefStyle.Manual;
            }
        }
        
        public unsafe new static KType KTypeId {
            get {
                IntPtr value = new IntPtr(*((long*)(Module1.__imp_xxkMsgQueue_type)));
                return new KType(value);
            }
        }
        
        public new static KRefStyle DefaultRefStyle {
            get {
                return KRefStyle.Manual;
            }
        }

        /// <summary>
        /// Lets derived types build the wrapper first and set Handle themselves; no native queue is
        /// created here.
        /// </summary>
        protected KMsgQueue() :
                base(KRefStyle.Manual) {
        }

        
        /// <summary>
        /// Adopts an existing native queue; refStyle decides how this wrapper manages the handle's
        /// lifetime.
        /// </summary>
        public KMsgQueue(IntPtr handle, KRefStyle refStyle) : 
                base(handle, refStyle) {
        }
        
        /// <summary>
        /// Same as the overload above, with manual ref style.
        /// </summary>
        public KMsgQueue(IntPtr handle) : 
                base(handle, KRefStyle.Manual) {
        }
        
        /// <summary>
        /// Makes an empty queue of items of the given type (K32s.KTypeId for int items).
        /// </summary>
        public unsafe KMsgQueue(KType itemType) : 
                base(KRefStyle.Manual) {
            IntPtr handle;
            // ToHandle turns the KType into the native type pointer. The allocator is IntPtr.Zero,
            // and Handle is set only once Check has passed.
            KInternalUtils.Check(Module1.kMsgQueue_Construct(&handle, (IntPtr)KInternalUtils.ToHandle(itemType), IntPtr.Zero));
            Handle = handle;
        }
        
        /// <summary>
        /// Getters return native unsigned counts as long, so a value above long.MaxValue would read
        /// back negative.
        /// </summary>
        public unsafe long MaxSize {
            get {
                ulong native_returnValue = Module1.kMsgQueue_MaxSize(this.Handle);
                GC.KeepAlive(this);
                // Example: a native 18446744073709551615 reads back as -1.
                return ((long)(native_returnValue));
            }
            set {
                // A negative value becomes a very large unsigned limit after the cast.
                ulong value_native = ((ulong)(value));
                KInternalUtils.Check(Module1.kMsgQueue_SetMaxSize(this.Handle, value_native));
                GC.KeepAlive(this);
            }
        }
        
        public unsafe long MaxCount {
            get {
                ulong native_returnValue = Module1.kMsgQueue_MaxCount(this.Handle);
                GC.KeepAlive(this);
                return ((long)(native_returnValue));
            }
            set {
                // As with MaxSize, the long is cast unchecked, so setting MaxCount = -1 sends
                // ulong.MaxValue.
                ulong value_native = ((ulong)(value));
                KInternalUtils.Check(Module1.kMsgQueue_SetMaxCount(this.Handle, value_native));
                GC.KeepAlive(this);
            }
        }
        
        public unsafe void Reserve(long count) {
            // count is cast unchecked to the native unsigned argument, and Check throws if the
            // reserve fails.
            ulong count_native = ((ulong)(count));
            KInternalUtils.Check(Module1.kMsgQueue_Reserve(this.Handle, count_native));
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Passing a null ref style lets the full overload choose how the item is referenced.
        /// </summary>
        public void Add<T>(T item) {
            Nullable<KRefStyle> itemRefType = default(Nullable<KRefStyle>);
            // default(Nullable<KRefStyle>) is null, so the two-argument Add receives no ref style.
            this.Add<T>(item, itemRefType);
        }
        
        public T Remove<T>(long timeout) {
            Nullable<KRefStyle> itemRefType = default(Nullable<KRefStyle>);
            // Forwards to the two-argument Remove with a null ref style, the same way Add does.
            return this.Remove<T>(timeout, itemRefType);
        }
        
        public void Clear() {
            Nullable<KRefStyle> itemRefType = default(Nullable<KRefStyle>);
            // Forwards to Clear(Nullable<KRefStyle>) with a null ref style.
            this.Clear(itemRefType);
        }
        
        public unsafe long Count {
            get {
                ulong native_returnValue = Module1.kMsgQueue_Count(this.Handle);
                GC.KeepAlive(this);
                return ((long)(native_returnValue));
            }
        }
        
        public unsafe KType ItemType {
            get {
                // Each read builds a new KType around the native type pointer; nothing is cached.
                KType returnValue = new KType(Module1.kMsgQueue_ItemType(this.Handle));
                GC.KeepAlive(this);
                return returnValue;
            }
        }
        
        public unsafe long DataSize {
            get {
                ulong native_returnValue = Module1.kMsgQueue_DataSize(this.Handle);
                GC.KeepAlive(this);
                return ((long)(native_returnValue));
            }
        }
        
        public unsafe long DropCount {
            get {
                ulong native_returnValue = Module1.kMsgQueue_DropCount(this.Handle);
                GC.KeepAlive(this);
                return ((long)(native_returnValue));
            }
        }
        
        /// <summary>
        /// The drop handler is removed before disposal so native code cannot call back into a
        /// disposed wrapper.
        /// </summary>
        protected override void OnDisposing() {
            this.ClearDropHandler();
        }

        /// <summary>
        /// Adds an item; an object item gets a reference for the queue.
        /// </summary>
        public unsafe void Add<T>(T item, Nullable<KRefStyle> itemRefType) {
            // T should be the queue's item type. The buffer size comes from T alone, and nothing
            // here checks it against ItemType.
            byte* data = stackalloc byte[KInternalUtils.ItemSize<T>()];
            KInternalUtils.WriteItem(item, data);
            if (item is KObject) {
                // For a KObject item, the first pointer-sized slot of the buffer holds the native
                // object pointer that WriteItem stored. Its reference is raised by 1 before the
                // native add, according to itemRefType.
                KInternalUtils.AdjustRef(*(void**)data, 1, itemRefType);
            }
            // The stackalloc buffer is released when Add returns, so the native add has the item
            // bytes only for the length of this call.
            KInternalUtils.Check(Module1.kMsgQueue_Add(this.Handle, data));
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Removes the oldest item, waiting up to the timeout (microseconds); an object item's
        /// reference passes to the result.
        /// </summary>
        public unsafe T Remove<T>(long timeout, Nullable<KRefStyle> itemRefType) {
            // The same sizing rule as Add applies: T alone decides how many bytes the native
            // remove may write.
            byte* data = stackalloc byte[KInternalUtils.ItemSize<T>()];
            // A status that Check rejects throws before ReadItem touches the buffer, so unfilled
            // bytes are never turned into a T. The timeout is cast unchecked: Remove(-1) sends
            // ulong.MaxValue.
            KInternalUtils.Check(Module1.kMsgQueue_Remove(this.Handle, data, (ulong)timeout));
            // ReadItem builds the T from the bytes the native remove wrote.
            T result = KInternalUtils.ReadItem<T>(data);
            GC.KeepAlive(this);
            return result;
        }
        
        public unsafe void Clear(Nullable<KRefStyle> itemRefType) {
            // Empties the queue through a single native call; Check throws if the clear fails.
            KInternalUtils.Check(Module1.kMsgQueue_Clear(this.Handle));
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Removes the native drop handler.
        /// </summary>
        public unsafe void ClearDropHandler() {
            // Zero function and receiver pointers leave the queue with no drop callback.
            // OnDisposing relies on this call to cut native callbacks off from the wrapper.
            KInternalUtils.Check(Module1.kMsgQueue_SetDropHandler(this.Handle, IntPtr.Zero, IntPtr.Zero));
            GC.KeepAlive(this);
        }
    }
    
    /// <summary>
    /// Wraps a native parallel object with auto ref style; only the static EndExecute does any work
    /// here.
    /// </summary>
    public class KParallel : KObject {
        
        protected override KRefStyle InternalDefaultRefStyle {
            get {
                GC.KeepAlive(this);
                return KRefStyle.Auto;
            }
        }
        
        public unsafe new static KType KTypeId {
            get {
                IntPtr value = new IntPtr(*((long*)(Module1.__imp_xxkParallel_type)));
                return new KType(value);
            }
        }
        
        public new static KRefStyle DefaultRefStyle {
            get {
                return KRefStyle.Auto;
            }
        }
        
        public KParallel(IntPtr handle, KRefStyle refStyle) : 
                base(handle, refStyle) {
        }
        
        public KParallel(IntPtr handle) : 
                base(handle, KRefStyle.Auto) {
        }
        
        /// <summary>
        /// Static because it works on the transaction pointer alone and needs no KParallel
        /// instance.
        /// </summary>
        public unsafe static int EndExecute(KPointer transaction) {
            // The native status is returned as a raw int rather than passed to Check, so the
            // caller must test it. KPointer.op_Explicit gives the raw transaction pointer.
            return Module1.kParallel_EndExecute(KPointer.op_Explicit(transaction));
        }
    }
}

namespace Valmerex.Zen.Utils.Internal
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong kMsgQueue_Count(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong kMsgQueue_DataSize(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong kMsgQueue_DropCount(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr kMsgQueue_ItemType(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong kMsgQueue_MaxCount(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong kMsgQueue_MaxSize(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMsgQueue_Reserve(IntPtr self, ulong value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMsgQueue_SetMaxCount(IntPtr self, ulong value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMsgQueue_SetMaxSize(IntPtr self, ulong value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kParallel_EndExecute(void* self);
        internal static unsafe void** __imp_xxkMsgQueue_type = (void**)-1;
        internal static unsafe void** __imp_xxkParallel_type = (void**)-1;
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMsgQueue_Add(IntPtr self, void* item);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMsgQueue_Remove(IntPtr self, void* item, ulong timeout);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMsgQueue_Clear(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMsgQueue_SetDropHandler(IntPtr self, IntPtr function, IntPtr receiver);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMsgQueue_Construct(IntPtr* queue, IntPtr itemType, IntPtr allocator);
    }
}
