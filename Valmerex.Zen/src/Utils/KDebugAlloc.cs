/*
 * Exposes a native debugging allocator and the records it keeps of allocations. KDebugAlloc is
 * created through kDebugAlloc_Construct and is then called through its Handle. Allocated and
 * Checkpoint return counters, while LogAllocations and the two leak detectors take a since value.
 * KDebugAllocation mirrors a 40-byte native record and exposes its block pointer, size, index and
 * trace as read-only properties.
 */
namespace Valmerex.Zen.Utils {
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Valmerex.Zen;
    using Valmerex.Zen.Data;
    using Valmerex.Zen.Utils.Internal;
    
    
    [StructLayoutAttribute(LayoutKind.Explicit, Size=40, Pack=16)]
    public partial struct KDebugAllocation {
        
        /// <summary>
        /// Runs once before the type is first used and throws InvalidOperationException if the
        /// managed size is not 40 bytes. The first field starts at offset 8, so bytes 0 to 7 belong
        /// to no field but still count toward that size.
        /// </summary>
        static unsafe KDebugAllocation() {
            if ((sizeof(KDebugAllocation) != 40)) {
                throw new InvalidOperationException(string.Format("{0} size does not match underlying native structure size", "KDebugAllocation"));
            }
        }
        
        [FieldOffsetAttribute(8)]
        private unsafe byte* m_data;
        
        [FieldOffsetAttribute(16)]
        private ulong m_size;
        
        [FieldOffsetAttribute(24)]
        private ulong m_index;
        
        [FieldOffsetAttribute(32)]
        private unsafe void* m_trace;
        
        public static unsafe KType KTypeId {
            get {
                IntPtr value = new IntPtr(*((long*)(Module1.__imp_xxkDebugAllocation_type)));
                return new KType(value);
            }
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj) {
            // A boxed value that is not a KDebugAllocation, null included, compares unequal. A
            // match is unboxed and passed to the typed Equals.
            if ((obj is KDebugAllocation)) {
                return this.Equals(((KDebugAllocation)(obj)));
            }
            return false;
        }
        
        /// <summary>
        /// Both operators call the typed Equals, so they compare the same four fields.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(KDebugAllocation a, KDebugAllocation b) {
            return a.Equals(b);
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(KDebugAllocation a, KDebugAllocation b) {
            return !a.Equals(b);
        }
        
        public unsafe IntPtr Data {
            get {
                IntPtr returnValue = new IntPtr(((void*)(this.m_data)));
                return returnValue;
            }
        }
        
        /// <summary>
        /// Size and Index cast the stored ulong to long, so 9223372036854775808 reads back as
        /// -9223372036854775808.
        /// </summary>
        public long Size {
            get {
                return ((long)(this.m_size));
            }
        }
        
        public long Index {
            get {
                return ((long)(this.m_index));
            }
        }
        
        /// <summary>
        /// Returns null when the stored trace pointer is null. Otherwise each read wraps the
        /// pointer in a new KArrayList with Manual reference style.
        /// </summary>
        public unsafe KArrayList Trace {
            get {
                void* value = this.m_trace;
                KArrayList returnValue;
                if ((value != null)) {
                    IntPtr value_wrapper = new IntPtr(value);
                    returnValue = new KArrayList(value_wrapper, KRefStyle.Manual);
                }
                else {
                    returnValue = null;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Compares the block, its size, its index and its trace.
        /// </summary>
        public unsafe bool Equals(KDebugAllocation other) {
            // Only the four mapped fields are compared, and bytes 0 to 7 are ignored. Pointers are
            // compared by address, not by the content they point to.
            return m_data == other.m_data && m_size == other.m_size && m_index == other.m_index && m_trace == other.m_trace;
        }
    }
    
    public class KDebugAlloc : KAlloc {
        
        protected override KRefStyle InternalDefaultRefStyle {
            get {
                global::System.GC.KeepAlive(this);
                return KRefStyle.Manual;
            }
        }
        
        public unsafe new static KType KTypeId {
            get {
                IntPtr value = new IntPtr(*((long*)(Module1.__imp_xxkDebugAlloc_type)));
                return new KType(value);
            }
        }
        
        public new static KRefStyle DefaultRefStyle {
            get {
                return KRefStyle.Manual;
            }
        }
        
        public unsafe KDebugAlloc() {
            IntPtr handle;
            // IntPtr.Zero is passed as the allocator argument, and Handle is set only after the
            // status has gone through Check.
            KInternalUtils.Check(Module1.kDebugAlloc_Construct(&handle, IntPtr.Zero));
            this.Handle = handle;
        }
        
        public unsafe void Clear() {
            KInternalUtils.Check(Module1.kDebugAlloc_Clear(this.Handle));
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Allocated and Checkpoint return the native ulong cast to long with no status check, so
        /// values of 2^63 or more come back negative.
        /// </summary>
        public unsafe long Allocated {
            get {
                ulong native_returnValue = Module1.kDebugAlloc_Allocated(this.Handle);
                global::System.GC.KeepAlive(this);
                return ((long)(native_returnValue));
            }
        }
        
        public unsafe long Checkpoint {
            get {
                ulong native_returnValue = Module1.kDebugAlloc_Checkpoint(this.Handle);
                global::System.GC.KeepAlive(this);
                return ((long)(native_returnValue));
            }
        }
        
        public unsafe void LogAllocations(long since) {
            // Casting long to ulong keeps the bits, so a value read from Checkpoint and passed
            // back here arrives unchanged. A negative since, such as -1, becomes
            // 18446744073709551615.
            ulong since_native = ((ulong)(since));
            KInternalUtils.Check(Module1.kDebugAlloc_LogAllocations(this.Handle, since_native));
            global::System.GC.KeepAlive(this);
        }
        
        public unsafe void DetectLeakedObjects(long since) {
            ulong since_native = ((ulong)(since));
            KInternalUtils.Check(Module1.kDebugAlloc_DetectLeakedObjects(this.Handle, since_native));
            global::System.GC.KeepAlive(this);
        }
        
        public unsafe void DetectLeakedAssemblyObjects(long since, KAssembly assembly) {
            // The assembly is cast to KObject and reduced to its native handle by
            // KInternalUtils.ToHandle before the call.
            void* assembly_native = KInternalUtils.ToHandle(((KObject)(assembly)));
            KInternalUtils.Check(Module1.kDebugAlloc_DetectLeakedAssemblyObjects(this.Handle, ((ulong)(since)), assembly_native));
            global::System.GC.KeepAlive(this);
        }
    }
}

namespace Valmerex.Zen.Utils.Internal
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong kDebugAlloc_Allocated(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong kDebugAlloc_Checkpoint(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kDebugAlloc_Clear(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kDebugAlloc_DetectLeakedAssemblyObjects(IntPtr self, ulong arg1, void* arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kDebugAlloc_DetectLeakedObjects(IntPtr self, ulong value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kDebugAlloc_LogAllocations(IntPtr self, ulong value);
        internal static unsafe void** __imp_xxkDebugAlloc_type = (void**)-1;
        internal static unsafe void** __imp_xxkDebugAllocation_type = (void**)-1;
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kDebugAlloc_Construct(IntPtr* alloc, IntPtr allocator);
    }
}
