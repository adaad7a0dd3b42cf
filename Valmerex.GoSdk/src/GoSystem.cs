using System;
using System.Linq;
using Valmerex.Zen;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk
{
    /// <summary> Provides control of sensors over the GoEthenet protocol. </summary>
    /// <remarks>
    /// Refer to GoSystem API (Help> SDK & API manuals > GoSdk dll)
    /// Refer to GoSystem samples (Help> Example directory > GoSdk)
    /// </remarks>
    public partial class GoSystem : KObject
    {
        /// <summary>
        /// Every wrapper in this file follows the same pattern: a native call, Check on its status,
        /// then GC.KeepAlive(this).
        /// </summary>
        protected override KRefStyle InternalDefaultRefStyle { get { return DefaultRefStyle; } }

        public static KType KTypeId
        {
            get
            {
                unsafe
                {
                    // Dereferences the exported native type pointer, so the native library must
                    // already be loaded when this runs.
                    return new KType(new IntPtr(*xxGoSystem_type));
                }
            }
        }

        public static KRefStyle DefaultRefStyle { get { return KRefStyle.Unmanaged; } }

        /// <summary>
        /// Type of callback registered with System.
        /// </summary>
        /// <remarks>
        /// Do not call from within it non-static member of GoSystem or any sensors.
        /// </remarks>
        public delegate void DataFx(KObject data);

        /// <summary>
        /// Create an instance from handle.
        /// </summary>
        /// <remarks> 
        /// The returned instance does not need to be released.
        /// </remarks>
        public GoSystem(IntPtr handle) : base(handle) { }
        /// <summary>
        /// Create a system, which finds the sensors on the network.
        /// </summary>
        /// <remarks>
        /// The instance owns the native system; Dispose releases it.
        /// </remarks>
        public GoSystem() : base(KRefStyle.Auto)
        {
            unsafe { IntPtr handle; KInternalUtils.Check(GoSystem_Construct(&handle, IntPtr.Zero)); Handle = handle; }
        }
        /// <summary>
        /// Connect to and initialize all sensors on the network
        /// </summary>
        public void Connect()
        {
            // Check throws on a failing native status, so a failed connect never falls through
            // silently.
            unsafe { KInternalUtils.Check(GoSystem_Connect(this.Handle));  }
            // Without KeepAlive the collector could finalize this object while the native call is
            // still using its handle.
            GC.KeepAlive(this);
                    }
        /// <summary>
        /// Disconnect from sensors. All clients must be unregistered first.
        /// </summary>
        public void Disconnect()
        {
            unsafe { KInternalUtils.Check(GoSystem_Disconnect(this.Handle));  }
            GC.KeepAlive(this);
                    }

        /// <summary>
        /// ToBool converts the native boolean value to a managed bool.
        /// </summary>
        public bool HasChanges()
        {
            // The result comes straight from the native system; this wrapper keeps no state of its
            // own.
            unsafe { var __ret = GoSystem_HasChanges(this.Handle); GC.KeepAlive(
            this);  return KInternalUtils.ToBool(__ret);  }
            
        }

        public void Refresh()
        {
            unsafe { KInternalUtils.Check(GoSystem_Refresh(this.Handle));  }
            GC.KeepAlive(this);
                    }

        public KVersion ProtocolVersion()
        {
            // ProtocolVersion and SdkVersion are static native calls that do not use the handle,
            // so the KeepAlive that follows is only for consistency.
            var __ret = new KVersion(GoSystem_ProtocolVersion());
            var ___ret = __ret; GC.KeepAlive(this); return ___ret;
        }
        /// <summary>
        /// Version of the SDK.
        /// </summary>
        public KVersion SdkVersion()
        {
            var __ret = new KVersion(GoSystem_SdkVersion());
            var ___ret = __ret; GC.KeepAlive(this); return ___ret;
        }
        /// <summary>
        /// Number of data messages to hold in memory
        /// </summary>
        public Int64 DataCapacity
        {
            // The native capacity is unsigned and is cast to Int64 here.
            get { unsafe { var __ret = GoSystem_DataCapacity(this.Handle); GC.KeepAlive(
            this);  return (Int64)__ret; } }
            // Assigning a negative value wraps to a very large unsigned capacity.
            set { unsafe { KInternalUtils.Check(GoSystem_SetDataCapacity(this.Handle, (System.UInt64)value));  }
            GC.KeepAlive(this);
                     }
        }
        /// <summary>
        /// Enable or disable data receiving.
        /// </summary>
        public void EnableData(bool enable)
        {
            // The native API takes the flag as a signed byte, 1 or 0.
            unsafe { KInternalUtils.Check(GoSystem_EnableData(this.Handle, enable ? (sbyte)1 : (sbyte)0));  }
            GC.KeepAlive(this);
                    }
        /// <summary>
        /// Receive the oldest data set that the sensors sent, waiting up to timeout (us) for one.
        /// </summary>
        /// <remarks>
        /// The caller owns the data set; Dispose releases it. Fails with the timeout status when none
        /// comes in time.
        /// </remarks>
        public Messages.GoDataSet ReceiveData(Int64 timeout)
        {
            unsafe { IntPtr dataSet; KInternalUtils.Check(GoSystem_ReceiveData(this.Handle, &dataSet, (System.UInt64)timeout)); GC.KeepAlive(
            this);  return new Messages.GoDataSet(dataSet); }
        }
        /// <summary>
        /// Clear all buffered data and flush subsequently arriving data.
        /// </summary>
        public void ClearData()
        {
            unsafe { KInternalUtils.Check(GoSystem_ClearData(this.Handle));  }
            GC.KeepAlive(this);
                    }
        /// <summary>
        /// Clear all buffered health data, and flush subsequently arriving health data.
        /// </summary>
        public void ClearHealth()
        {
            unsafe { KInternalUtils.Check(GoSystem_ClearHealth(this.Handle));  }
            GC.KeepAlive(this);
                    }
        /// <summary>
        /// Put all sensors into the Running state.
        /// </summary>
        public void Start()
        {
            unsafe { KInternalUtils.Check(GoSystem_Start(this.Handle));  }
            GC.KeepAlive(this);
                    }
        /// <summary>
        /// Schedule all sensors to start at a particular hardware encoder value.
        /// </summary>
        public void ScheduledStart(Int64 value)
        {
            // The value is an encoder position, not a time, and is passed through unchanged as a
            // signed 64-bit value.
            unsafe { KInternalUtils.Check(GoSystem_ScheduledStart(this.Handle, value));  }
            GC.KeepAlive(this);
                    }
        /// <summary>
        /// Switch all sensors into the alignment state
        /// </summary>
        public void StartAlignment()
        {
            unsafe { KInternalUtils.Check(GoSystem_StartAlignment(this.Handle));  }
            GC.KeepAlive(this);
                    }

        public void StartExposureAutoSet()
        {
            unsafe { KInternalUtils.Check(GoSystem_StartExposureAutoSet(this.Handle));  }
            GC.KeepAlive(this);
                    }
        /// <summary>
        /// Put all sensors into the Ready state
        /// </summary>
        public void Stop()
        {
            unsafe { KInternalUtils.Check(GoSystem_Stop(this.Handle));  }
            GC.KeepAlive(this);
                    }
        /// <summary>
        /// Reset all sensors to configured state, reload project if necessary
        /// </summary>
        public void Reset(bool wait)
        {
            // The flag is passed as 1 or 0. Its effect, presumably whether to block until the
            // reset finishes, is decided by the native side.
            unsafe { KInternalUtils.Check(GoSystem_Reset(this.Handle, wait ? (sbyte)1 : (sbyte)0));  }
            GC.KeepAlive(this);
                    }

        /// <summary>
        /// Cancel all sensor processing
        /// </summary>
        public void Cancel()
        {
            unsafe { KInternalUtils.Check(GoSystem_Cancel(this.Handle));  }
            GC.KeepAlive(this);
                    }

        /// <summary>
        /// Sensor count
        /// </summary>
        public Int64 SensorCount
        {
            get { unsafe { var __ret = GoSystem_SensorCount(this.Handle); GC.KeepAlive(
            this);  return (Int64)__ret; } }
        }
        /// <summary>
        /// Access the sensor
        /// </summary>
        public GoSensor GetSensor(Int64 index)
        {
            // Casting a negative index to UInt64 produces a huge value, which the native side
            // receives unchanged.
            unsafe { var __ret = GoSystem_SensorAt(this.Handle, (System.UInt64)index); GC.KeepAlive(
            this);  return KInternalUtils.ToObject<GoSensor>(__ret); }
        }
        /// <summary>
        /// Multiplex bank count
        /// </summary>
        public Int64 MultiplexBankCount
        {
            get { unsafe { var __ret = GoSystem_MultiplexBankCount(this.Handle); GC.KeepAlive(
            this);  return (Int64)__ret; } }
        }
        /// <summary>
        /// Access the multiplex bank
        /// </summary>
        public GoMultiplexBank GetMultiplexBank(Int64 index)
        {
            // Returns a wrapper around the bank handle; the ownership rules come from
            // GoMultiplexBank.DefaultRefStyle.
            unsafe { var __ret = GoSystem_MultiplexBankAt(this.Handle, (System.UInt64)index); GC.KeepAlive(
            this);  return KInternalUtils.ToObject<GoMultiplexBank>(__ret); }
        }
        /// <summary>
        /// Add a multiplex bank
        /// </summary>
        public GoMultiplexBank AddMultiplexBank()
        {
            // The system owns the new bank, as it owns the banks GetMultiplexBank returns.
            unsafe { IntPtr bank; KInternalUtils.Check(GoSystem_AddMultiplexBank(this.Handle, &bank)); GC.KeepAlive(
            this);  return KInternalUtils.ToObject<GoMultiplexBank>(bank); }
        }
        /// <summary>
        /// Remove the multiplex bank
        /// </summary>
        public void RemoveMultiplexBank(Int64 index)
        {
            // Removal is by position, so the indices of the banks after it may shift.
            unsafe { KInternalUtils.Check(GoSystem_RemoveMultiplexBank(this.Handle, (System.UInt64)index));  }
            GC.KeepAlive(this);
                    }
        /// <summary>
        /// Reset all multiplex banks
        /// </summary>
        public void ClearMultiplexBanks()
        {
            unsafe { KInternalUtils.Check(GoSystem_ClearMultiplexBanks(this.Handle));  }
            GC.KeepAlive(this);
                    }
		/// <summary>
        ///  Get the max bank exposure time
		/// </summary>
        public double MaxBankExposureDuration(GoMultiplexBank bank)
        {
            // Converts the bank to its native handle; the returned double is not checked for
            // errors.
            unsafe { var __ret = GoSystem_MaxBankExposureDuration(this.Handle, KInternalUtils.ToHandle(bank)); GC.KeepAlive(
            this);  return __ret; }
        }
		/// <summary>
        /// Compute period for sensors with multiplexing active and set their period and multiplex delay.
		/// </summary>
        public void UpdateAllMultiplexParameters(double period)
        {
            // A failing status from the native side is raised as an exception by Check.
            unsafe { KInternalUtils.Check(GoSystem_UpdateAllMultiplexParameters(this.Handle, period));  }
            GC.KeepAlive(this);
                    }

		/// <summary>
        /// Compute delay for sensors with multiplexing active and set their multiplex delay.
		/// </summary>
        public void UpdateMultiplexDelay()
        {
            unsafe { KInternalUtils.Check(GoSystem_UpdateMultiplexDelay(this.Handle));  }
            GC.KeepAlive(this);
                    }
		/// <summary>
		/// Get the maximum of the minimum multiplex rates from all banks
		/// </summary>
        public double MaxMinimumMultiplexPeriod
        {
            // Returns the largest of the per-bank minimum periods, which is the lowest period that
            // suits every bank.
            get { unsafe { var __ret = GoSystem_MaxMinimumMultiplexPeriod(this.Handle); GC.KeepAlive(
            this);  return __ret; } }
        }
		/// <summary>
		/// Update the multiplex rates
		/// </summary>
        public void UpdateMultiplexPeriod(double period)
        {
            unsafe { KInternalUtils.Check(GoSystem_UpdateMultiplexPeriod(this.Handle, period));  }
            GC.KeepAlive(this);
                    }

		/// <summary>
		/// Enable or disable all discovery interfaces
		/// </summary>
        public void SetAllDiscoveryInterface(bool enable)
        {
            // Enable is sent to the native side as 1 or 0.
            unsafe { KInternalUtils.Check(GoSystem_SetAllDiscoveryInterface(this.Handle, enable ? (sbyte)1 : (sbyte)0));  }
            GC.KeepAlive(this);
                    }

		/// <summary>
		/// Allow/disallow non GoSDK control connections 
		/// </summary>
        public void EnableDiscoveryCompatibility(bool enable)
        {
            // Enable is sent to the native side as 1 or 0.
            unsafe { KInternalUtils.Check(GoSystem_EnableDiscoveryCompatibility(this.Handle, enable ? (sbyte)1 : (sbyte)0));  }
            GC.KeepAlive(this);
                    }
	    /// <summary>
		/// Indicate whether non GoSDK control connections are allowed 
		/// </summary>
        public bool DiscoveryCompatibilityEnabled()
        {
            // ToBool maps the native flag to a managed bool.
            unsafe { var __ret = GoSystem_DiscoveryCompatibilityEnabled(this.Handle); GC.KeepAlive(
            this);  return KInternalUtils.ToBool(__ret); }
        }

		/// <summary>
		/// Enable broadcast messages for device discovery
		/// </summary>
        public void StartDiscovery()
        {
            unsafe { KInternalUtils.Check(GoSystem_StartDiscovery(this.Handle));  }
            GC.KeepAlive(this);
                    }

		/// <summary>
		/// Prevent state changes from an outside connection until UnlockState is called. 
		/// </summary>
        public void LockState()
        {
            // Should be paired with UnlockState, because changes from outside connections stay
            // blocked until that is called.
            unsafe { KInternalUtils.Check(GoSystem_LockState(this.Handle));  }
            GC.KeepAlive(this);
                    }

		/// <summary>
		///  Allow unlocked state changes 
		/// </summary>
        public void UnlockState()
        {
            unsafe { KInternalUtils.Check(GoSystem_UnlockState(this.Handle));  }
            GC.KeepAlive(this);
                    }
    }


}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen;
    using Valmerex.Zen.Utils.Internal;

    unsafe partial class GoSystem
    {
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSystem_Construct(IntPtr* system, IntPtr allocator);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSystem_AddMultiplexBank(IntPtr self, IntPtr* bank);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSystem_Cancel(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSystem_ClearData(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSystem_ClearHealth(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSystem_ClearMultiplexBanks(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSystem_Connect(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoSystem_DataCapacity(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSystem_Disconnect(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSystem_DiscoveryCompatibilityEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSystem_EnableData(IntPtr self, sbyte value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSystem_EnableDiscoveryCompatibility(IntPtr self, sbyte value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSystem_HasChanges(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSystem_LockState(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSystem_MaxBankExposureDuration(IntPtr self, void* value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSystem_MaxMinimumMultiplexPeriod(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSystem_MultiplexBankAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoSystem_MultiplexBankCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoSystem_ProtocolVersion();
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSystem_Refresh(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSystem_RemoveMultiplexBank(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSystem_Reset(IntPtr self, sbyte value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSystem_ScheduledStart(IntPtr self, long value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoSystem_SdkVersion();
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSystem_SensorAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoSystem_SensorCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSystem_SetAllDiscoveryInterface(IntPtr self, sbyte value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSystem_SetDataCapacity(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSystem_Start(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSystem_StartAlignment(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSystem_StartDiscovery(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSystem_StartExposureAutoSet(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSystem_Stop(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSystem_UnlockState(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSystem_UpdateAllMultiplexParameters(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSystem_UpdateMultiplexDelay(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSystem_UpdateMultiplexPeriod(IntPtr self, double value);
        internal static unsafe void** xxGoSystem_type = (void**)Module1.Export("xxGoSystem_type");
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSystem_ReceiveData(IntPtr self, IntPtr* dataSet, ulong timeout);
    }
}
