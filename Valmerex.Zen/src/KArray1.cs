/*
 * Wraps a native one-dimensional array through its handle, reading its item count and single items
 * by calling the kApi32 library. Each accessor reads Handle, makes the native call and then calls
 * GC.KeepAlive, so the wrapper stays reachable until the call has returned. Both the default and
 * the constructor's reference style are Auto.
 */
using System;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.Zen
{
    /// <summary>
    /// A one-dimensional array of items of one type.
    /// </summary>
    public class KArray1 : KObject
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
                // Reads the 64-bit value that the imported slot __imp_xxkArray1_type points to and
                // wraps it as the native type handle.
                return new KType(new IntPtr(*(long*)Module1.__imp_xxkArray1_type));
            }
        }

        public KArray1(IntPtr handle) : base(handle, KRefStyle.Auto)
        {
        }

        /// <summary>
        /// The number of items.
        /// </summary>
        public long Count
        {
            get
            {
                long count = (long)Module1.kArray1_Count(Handle);
                GC.KeepAlive(this);
                return count;
            }
        }

        /// <summary>
        /// Gets an item's value; T must be the array's item type.
        /// </summary>
        public unsafe T Get<T>(long index)
        {
            // Reserves a stack buffer the size of one T. The native call writes the item's bytes
            // into it, its status goes through Check, and only then does ReadItem turn the bytes
            // into a T.
            byte* data = stackalloc byte[KInternalUtils.ItemSize<T>()];
            // The index is cast to ulong, so -1 arrives as 18446744073709551615, and any range
            // check takes place in the native call.
            KInternalUtils.Check(Module1.kArray1_Item(Handle, (ulong)index, data));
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
        internal static unsafe void** __imp_xxkArray1_type = (void**)-1;
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong kArray1_Count(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kArray1_Item(IntPtr self, ulong index, void* item);
    }
}
