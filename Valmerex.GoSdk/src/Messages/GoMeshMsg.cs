using System;
using Valmerex.GoSdk.Messages;
using Valmerex.Zen;
using Valmerex.Zen.Data;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.Messages
{
    /// <summary>
    /// .NET projection of the C++ kApiLib::GoMeshMsg class
    /// </summary>
    public unsafe class GoMeshMsg : GoDataMsg
    {
        /// <summary>
        /// Reports the static default reference style; the KeepAlive keeps this message alive
        /// through the read.
        /// </summary>
        protected override KRefStyle InternalDefaultRefStyle { get { var ret = DefaultRefStyle; GC.KeepAlive(this); return ret; } }
        
        /// <summary>
        /// Kapi type. If you are extending from a class you need to expose the type of it so that the typing
        /// system can properly detect inheritance tree.
        /// </summary>
        public static KType KTypeId { get { var ret = Module1.xxGoMeshMsg_type(); return new KType(ret); } }

        /// <summary>
        /// Default reference style for this type.
        /// </summary>
        public static KRefStyle DefaultRefStyle { get { return (KRefStyle)((int)(KRefStyle.Default)); } }




        /// <summary>
        /// Construct around a unmanaged native instance. This is used by constructors and not user facing, normally.
        /// </summary>
        /// <param name="handle">The native handle to construct around</param>
        public GoMeshMsg(IntPtr handle)
            : base(handle)
        {
        }


        /// <summary>
        /// Get accessor for HasData
        /// </summary>
        public KBool HasData
        {
            get
            {
                // The native result is cast straight to KBool with no ToBool conversion.
                KBool ret = (KBool)Module1.GoMeshMsg_HasData(Handle);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Get accessor for ChannelCount
        /// </summary>
        public ulong ChannelCount
        {
            get
            {
                // ChannelCount is unsigned and returned unchanged.
                ulong ret = Module1.GoMeshMsg_ChannelCount(Handle);
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Get accessor for GetChannelType
        /// </summary>
        public GoMeshMsgChannelType GetChannelType(GoMeshMsgChannelId id)
        {
            GoMeshMsgChannelType ret = new GoMeshMsgChannelType();
            int out_zout;
            // The channel id travels to native code as its raw int Value.
            int idValue = id.Value;
            // The native channel type is cast to int and wrapped in a new GoMeshMsgChannelType.
            out_zout = (int)Module1.GoMeshMsg_ChannelType(Handle, idValue);
            ret.Value = out_zout;
            GoMeshMsgChannelType _ret = ret; GC.KeepAlive(this); return _ret;
        }

        /// <summary>
        /// Get accessor for GetChannelState
        /// </summary>
        public GoMeshMsgChannelState GetChannelState(GoMeshMsgChannelId id)
        {
            GoMeshMsgChannelState ret = new GoMeshMsgChannelState();
            int out_zout;
            int idValue = id.Value;
            // The state is returned as a raw int wrapped in a new GoMeshMsgChannelState.
            out_zout = Module1.GoMeshMsg_ChannelState(Handle, idValue);
            ret.Value = out_zout;
            GoMeshMsgChannelState _ret = ret; GC.KeepAlive(this); return _ret;
        }

        /// <summary>
        /// Get accessor for GetChannelFlag
        /// </summary>
        public uint GetChannelFlag(GoMeshMsgChannelId id)
        {
            int idValue = id.Value;
            // Channel flags are reinterpreted as a uint bit pattern.
            uint ret = (uint)Module1.GoMeshMsg_ChannelFlag(Handle, idValue);
            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// Get accessor for GetAllocatedChannelDataCount
        /// </summary>
        public ulong GetAllocatedChannelDataCount(GoMeshMsgChannelId id)
        {
            int idValue = id.Value;
            // Allocated capacity is reported apart from used count; the two can differ.
            ulong ret = Module1.GoMeshMsg_AllocatedChannelDataCount(Handle, idValue);
            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// Get accessor for GetUsedChannelDataCount
        /// </summary>
        public ulong GetUsedChannelDataCount(GoMeshMsgChannelId id)
        {
            int idValue = id.Value;
            // The used count is reported apart from allocated capacity.
            ulong ret = Module1.GoMeshMsg_UsedChannelDataCount(Handle, idValue);
            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// Get accessor for GetChannelDataType
        /// </summary>
        public void* GetChannelDataType(GoMeshMsgChannelId id)
        {
            int idValue = id.Value;
            // A raw native pointer to the channel's data type is returned without wrapping.
            void* ret = Module1.GoMeshMsg_ChannelDataType(Handle, idValue);
            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// Get accessor for GetChannelData
        /// </summary>
        public KArray1 GetChannelData(GoMeshMsgChannelId id)
        {
            int idValue = id.Value;
            // Unlike GoGenericMsg.Object, no AdjustRef happens before the pointer is wrapped.
            KArray1 ret = KInternalUtils.ToObject<KArray1>(Module1.GoMeshMsg_ChannelData(Handle, idValue));
            GC.KeepAlive(this);
            return ret;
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoMeshMsg_AllocatedChannelDataCount(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoMeshMsg_ChannelCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoMeshMsg_ChannelData(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* GoMeshMsg_ChannelDataType(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoMeshMsg_ChannelFlag(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoMeshMsg_ChannelState(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoMeshMsg_ChannelType(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoMeshMsg_HasData(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoMeshMsg_UsedChannelDataCount(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoMeshMsg_type")] internal static extern IntPtr xxGoMeshMsg_type();
    }
}
