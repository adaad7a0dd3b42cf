/*
 * Wraps a native multiplex bank object from the GoSdk32 library. Each member passes this.Handle to
 * one entry point declared in the second partial block and converts the result. Sensors go in as
 * GoSensor wrappers turned into raw handles and come back out by index as wrappers built from the
 * returned handle, while removal and lookup use a uint sensor id. Status results go to
 * KInternalUtils.Check, and GC.KeepAlive(this) after each call keeps the wrapper reachable until
 * native code is done with its handle.
 */
using System;
using Valmerex.Zen;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk
{
	/// <summary>
	/// A multiplex bank of sensors
	/// </summary>
    public partial class GoMultiplexBank : KObject
    {
        /// <summary>
        /// Exposes the class's static DefaultRefStyle per instance; a static property cannot be
        /// overridden, so this override is how the style reaches KObject.
        /// </summary>
        protected override KRefStyle InternalDefaultRefStyle { get { return DefaultRefStyle; } }

        public static KType KTypeId
        {
            get
            {
                unsafe
                {
                    // Dereferences the exported slot on every read and wraps the pointer found
                    // there as the type descriptor.
                    return new KType(new IntPtr(*xxGoMultiplexBank_type));
                }
            }
        }

        public static KRefStyle DefaultRefStyle { get { return KRefStyle.Unmanaged; } } 

		/// <summary>
		/// Not intended for external use
		/// </summary>
		public GoMultiplexBank(IntPtr handle) : base(handle) { }


		/// <summary>
		/// Add a sensor 
		/// </summary>
        public void AddSensor(GoSensor sensor)
        {
            // The sensor goes in as the raw handle from KInternalUtils.ToHandle, and the status
            // the native call returns is handed to KInternalUtils.Check.
            unsafe { KInternalUtils.Check(GoMultiplexBank_AddSensor(this.Handle, KInternalUtils.ToHandle(sensor))); }
            GC.KeepAlive(this);
        }

		/// <summary>
		/// Remove a sensor 
		/// </summary>
        public void RemoveSensor(uint id)
        {
            unsafe { KInternalUtils.Check(GoMultiplexBank_RemoveSensor(this.Handle, id)); }
            GC.KeepAlive(this);
        }

		/// <summary>
		/// number of sensors
		/// </summary>
        public Int64 SensorCount
        {
            get { unsafe { var __ret = GoMultiplexBank_SensorCount(this.Handle); GC.KeepAlive(
            this);  return (Int64)__ret; } }
        }

		/// <summary>
		/// Access to sensor
		/// </summary>
        public GoSensor GetSensor(Int64 index)
        {
            // The Int64 index is reinterpreted as UInt64 with no range check here, so -1 reaches
            // native code as 18446744073709551615.
            unsafe { var __ret = GoMultiplexBank_SensorAt(this.Handle, (System.UInt64)index); GC.KeepAlive(
            this);  return KInternalUtils.ToObject<GoSensor>(__ret); }
        }

        public bool HasSensor(uint id)
        {
            unsafe { var __ret = GoMultiplexBank_HasSensor(this.Handle, id); GC.KeepAlive(
            this);  return KInternalUtils.ToBool(__ret); }
            
        }

		/// <summary>
		/// Get the multiplex bank ID
		/// </summary>
        public UInt32 Id
        {
            get { unsafe { var __ret = GoMultiplexBank_Id(this.Handle); GC.KeepAlive(
            this);  return __ret; } }
        }

    }
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen;
    using Valmerex.Zen.Utils.Internal;

    unsafe partial class GoMultiplexBank
    {
        /// <summary>
        /// Each entry point binds by its exact name in GoSdk32 with cdecl; int results go through
        /// Check, and byte results become bool through ToBool.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoMultiplexBank_AddSensor(IntPtr self, void* value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoMultiplexBank_HasSensor(IntPtr self, uint value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoMultiplexBank_Id(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoMultiplexBank_RemoveSensor(IntPtr self, uint value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoMultiplexBank_SensorAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoMultiplexBank_SensorCount(IntPtr self);
        internal static unsafe void** xxGoMultiplexBank_type = (void**)Module1.Export("xxGoMultiplexBank_type");
    }
}
