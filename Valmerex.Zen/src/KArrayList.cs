/*
 * Wraps a native growable list. It either adopts an existing handle or constructs a new, empty
 * list for a given item type, and it reads the count and items through kApi32 calls. Every
 * accessor passes Handle to the native function and then calls GC.KeepAlive, so the wrapper cannot
 * be collected before the call returns. Item reads copy one item into a stack buffer sized for T
 * and convert it, so T has to match the list's item type.
 */
using System;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.Zen
{
    /// <summary>
    /// A list of items of one type, which grows as items are added.
    /// </summary>
    public class KArrayList : KObject
    {
        protected override KRefStyle InternalDefaultRefStyle
        {
            get
            {
                GC.KeepAlive(this);
                return KRefStyle.Auto;
            }
        }

        public static unsafe KType KTypeId
        {
            get
            {
                return new KType(new IntPtr(*(long*)Module1.__imp_xxkArrayList_type));
            }
        }

        /// <summary>
        /// Adopts an existing handle with the given reference style, which decides whether Dispose
        /// destroys the native list.
        /// </summary>
        public KArrayList(IntPtr handle, KRefStyle refStyle) : base(handle, refStyle)
        {
        }

        /// <summary>
        /// Adopts an existing handle with the Auto style, as the single-argument KArray1
        /// constructor does.
        /// </summary>
        public KArrayList(IntPtr handle) : base(handle, KRefStyle.Auto)
        {
        }

        /// <summary>
        /// Creates an empty list of items of the given type.
        /// </summary>
        public unsafe KArrayList(KType itemType) : base(KRefStyle.Auto)
        {
            IntPtr handle;
            // Passes an initial capacity of 0 and a zero allocator handle. The native call writes
            // the new list's handle into the local variable, and its status goes through Check
            // before Handle is assigned.
            KInternalUtils.Check(Module1.kArrayList_Construct(&handle, (IntPtr)KInternalUtils.ToHandle(itemType), 0, IntPtr.Zero));
            Handle = handle;
        }

        /// <summary>
        /// The number of items in the list.
        /// </summary>
        public unsafe long Count
        {
            get
            {
                long result = (long)Module1.kArrayList_Count(Handle);
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// Gets the item at the index.
        /// </summary>
        public unsafe T Get<T>(long index)
        {
            // The buffer lives on the stack and has exactly the size of one T; ReadItem reads it
            // only after Check has seen the status of the native call.
            byte* data = stackalloc byte[KInternalUtils.ItemSize<T>()];
            // The signed index is cast to ulong, so -1 reaches the native call as the largest
            // ulong value.
            KInternalUtils.Check(Module1.kArrayList_Item(Handle, (ulong)index, data));
            T result = KInternalUtils.ReadItem<T>(data);
            GC.KeepAlive(this);
            return result;
        }
    }
}

namespace Valmerex.Zen.Utils.Internal
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        internal static unsafe void** __imp_xxkArrayList_type = (void**)-1;
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kArrayList_Construct(IntPtr* list, IntPtr itemType, ulong initialCapacity, IntPtr allocator);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong kArrayList_Count(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kArrayList_Item(IntPtr self, ulong index, void* item);
    }
}
