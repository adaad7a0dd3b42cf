/*
 * Wraps a native measurement message that holds an id and a sequence of GoMeasurementData entries.
 * Count gives the number of entries, Get copies one entry by index, and Data exposes the raw
 * address of the first entry.
 */
using System;
using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.GoSdk;

namespace Valmerex.GoSdk.Messages
{
    public class GoMeasurementMsg : GoDataMsg
    {
        protected override KRefStyle InternalDefaultRefStyle { get { var ret = DefaultRefStyle; GC.KeepAlive(this); return ret; } }
        public static unsafe KType KTypeId { get { var ret = new KType(new IntPtr(*(long*)Module1.__imp_xxGoMeasurementMsg_type)); return ret; } }
        public static KRefStyle DefaultRefStyle { get { return KRefStyle.None; } }
        public GoMeasurementMsg(IntPtr handle) : base(handle)
        {
        }
        public ushort Id
        {
            get { var ret = Module1.GoMeasurementMsg_Id(Handle); GC.KeepAlive(this); return ret; }
        }
        public long Count
        {
            // The native count is unsigned, so the cast to long would make any count above
            // long.MaxValue negative.
            get { var ret = Module1.GoMeasurementMsg_Count(Handle); GC.KeepAlive(this); return (long)ret; }
        }
        public unsafe GoMeasurementData Get(long index)
        {
            // The index is cast to ulong with no range check here, so -1 reaches the native call
            // as 18446744073709551615. The entry at the returned pointer is then copied by value.
            var ret = (GoMeasurementData)Module1.GoMeasurementMsg_At(Handle, (ulong)index);
            GC.KeepAlive(this);
            return ret;
        }
        public unsafe IntPtr Data
        {
            // Returns the address of entry 0, not a copy. GC.KeepAlive covers only this call, so
            // the caller must keep the message alive while using the pointer.
            get { var ret = (IntPtr)Module1.GoMeasurementMsg_At(Handle, 0); var _ret = ret; GC.KeepAlive(this); return _ret; }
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern Valmerex.GoSdk.Messages.GoMeasurementData* GoMeasurementMsg_At(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoMeasurementMsg_Count(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ushort GoMeasurementMsg_Id(IntPtr self);
        internal static unsafe void** __imp_xxGoMeasurementMsg_type = (void**)-1;
    }
}
