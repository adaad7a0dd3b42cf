/*
 * Wraps a native section intensity message: a buffer of byte intensity values plus id, source,
 * count, width, resolution, pose, offset and exposure. Each getter passes Handle to a matching
 * GoSdk32 export, converts the result to its public type and calls GC.KeepAlive so the wrapper
 * outlives the call. Set and Get both go through GoSectionIntensityMsg_At, which returns a pointer
 * to a single byte. Writes therefore change the native buffer in place, and later reads see them.
 */
using System;
using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.GoSdk;

namespace Valmerex.GoSdk.Messages
{
    public class GoSectionIntensityMsg : GoDataMsg
    {
        protected override KRefStyle InternalDefaultRefStyle { get { var ret = DefaultRefStyle; GC.KeepAlive(this); return ret; } }
        /// <summary>
        /// Reads 64 bits through __imp_xxGoSectionIntensityMsg_type, which must hold a readable
        /// address before this getter is used.
        /// </summary>
        public static unsafe KType KTypeId { get { var ret = new KType(new IntPtr(*(long*)Module1.__imp_xxGoSectionIntensityMsg_type)); return ret; } }
        public static KRefStyle DefaultRefStyle { get { return KRefStyle.None; } }
        public GoSectionIntensityMsg(IntPtr handle) : base(handle)
        {
        }
        public uint Id
        {
            get { var ret = Module1.GoSectionIntensityMsg_Id(Handle); GC.KeepAlive(this); return ret; }
        }
        public GoDataSource Source
        {
            // The native int is stored in GoDataSource.Value unchecked, so any code the native
            // side returns passes through unchanged.
            get { GoDataSource _ret = new GoDataSource(); var __ret = Module1.GoSectionIntensityMsg_Source(Handle); _ret.Value = __ret; var ret = _ret; GC.KeepAlive(this); return ret; }
        }
        public long Count
        {
            // The native count is a ulong, so a count above long.MaxValue would read as negative
            // after this cast.
            get { var ret = Module1.GoSectionIntensityMsg_Count(Handle); GC.KeepAlive(this); return (long)ret; }
        }
        public long Width
        {
            // The native call already returns long, so this cast changes nothing.
            get { var ret = Module1.GoSectionIntensityMsg_Width(Handle); GC.KeepAlive(this); return (long)ret; }
        }
        public int XResolution
        {
            // The native result is already an int, so this cast and the one in Exposure have no
            // effect.
            get { var ret = Module1.GoSectionIntensityMsg_XResolution(Handle); GC.KeepAlive(this); return (int)ret; }
        }
        public int XPose
        {
            get { var ret = Module1.GoSectionIntensityMsg_XPose(Handle); GC.KeepAlive(this); return ret; }
        }
        public int YPose
        {
            get { var ret = Module1.GoSectionIntensityMsg_YPose(Handle); GC.KeepAlive(this); return ret; }
        }
        public int AnglePose
        {
            get { var ret = Module1.GoSectionIntensityMsg_AnglePose(Handle); GC.KeepAlive(this); return ret; }
        }
        public int XOffset
        {
            get { var ret = Module1.GoSectionIntensityMsg_XOffset(Handle); GC.KeepAlive(this); return ret; }
        }
        /// <summary>
        /// Writes value through the pointer from GoSectionIntensityMsg_At. The index is cast to
        /// ulong without a check, so a negative index becomes a very large value before the call.
        /// </summary>
        public unsafe void Set(long index, byte value)
        {
            *Module1.GoSectionIntensityMsg_At(Handle, (ulong)index) = value;
            GC.KeepAlive(this);
        }
        public unsafe byte Get(long index)
        {
            // Reads through the same pointer that Set writes to, so while the message lives,
            // Get(i) returns the byte last stored by Set(i, v).
            var ret = *Module1.GoSectionIntensityMsg_At(Handle, (ulong)index);
            GC.KeepAlive(this);
            return ret;
        }
        public unsafe IntPtr Data
        {
            // Gives the address of element 0 in the native buffer. Writes through it are seen by
            // Get, and it stays usable only while the caller keeps this message alive.
            get { var ret = (IntPtr)Module1.GoSectionIntensityMsg_At(Handle, 0); var _ret = ret; GC.KeepAlive(this); return _ret; }
        }
        public int Exposure
        {
            get { var ret = Module1.GoSectionIntensityMsg_Exposure(Handle); GC.KeepAlive(this); return (int)ret; }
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSectionIntensityMsg_AnglePose(IntPtr self);
        /// <summary>
        /// Returns a pointer into the message's byte buffer rather than a copy, which is what lets
        /// Set write in place.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte* GoSectionIntensityMsg_At(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoSectionIntensityMsg_Count(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSectionIntensityMsg_Exposure(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoSectionIntensityMsg_Id(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSectionIntensityMsg_Source(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern long GoSectionIntensityMsg_Width(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSectionIntensityMsg_XOffset(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSectionIntensityMsg_XPose(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSectionIntensityMsg_XResolution(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSectionIntensityMsg_YPose(IntPtr self);
        internal static unsafe void** __imp_xxGoSectionIntensityMsg_type = (void**)-1;
    }
}
