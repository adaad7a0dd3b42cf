/*
 * Managed interop layer for a native accelerator manager: blittable structs mirror native records
 * byte for byte, and a KObject subclass forwards its operations to cdecl entry points in GoSdk32
 * declared in Module1. Each struct guards its layout with a static size check and exposes a native
 * type descriptor through KTypeId, read from a Module1 slot. Sensor records nest:
 * GoAcceleratorMgrSensorInfo embeds a parameter block and a backup block, and both begin with the
 * same six-port allocation. The manager is constructed natively first. Its methods then pass the
 * held Handle with converted arguments, hand most status codes to KInternalUtils.Check, and end
 * with GC.KeepAlive(this).
 */
using System;
using System.Runtime.InteropServices;
using Valmerex.Zen.Data;
using Valmerex.Zen.Io;
using Valmerex.Zen;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.AcceleratorMgr {
  /// <summary>
  /// Value wrapper for accelerator event codes delivered in GoAcceleratorMgrAccelUpdate; values
  /// outside 0 to 6 are stored unchecked.
  /// </summary>
  public struct GoAcceleratorMgrAccelEvents {
    /// <summary>
    /// The only field, so the wrapper is exactly 4 bytes, which is what lets it sit at offset 4 of
    /// the 8-byte GoAcceleratorMgrAccelUpdate.
    /// </summary>
    int _value;
    /// <summary>
    /// Reads a 64-bit value through the address held in the Module1 slot and wraps it as a KType;
    /// nothing is cached, so each access reads the slot again.
    /// </summary>
    public static unsafe KType KTypeId { get { return new KType(new IntPtr(*(long*)Module1.__imp_xxGoAcceleratorMgrAccelEvents_type)); } }
    public int Value { get { return _value; } set { _value = value; } }
    public const Int32 EVENT_ACCELERATING = 0;
    public const Int32 EVENT_ACCELERATED = 1;
    public const Int32 EVENT_DECELERATING = 2;
    public const Int32 EVENT_DECELERATED = 3;
    public const Int32 EVENT_STOPPED = 4;
    public const Int32 EVENT_DISCONNECTED = 5;
    public const Int32 EVENT_PROCESS_STOPPED = 6;
    
    public GoAcceleratorMgrAccelEvents(int v) { _value = v; }
    /// <summary>
    /// Lets an int or one of the constants above be assigned directly: assigning EVENT_STOPPED
    /// yields a wrapper whose _value is 4, and e == 4 then holds through the int overload of ==.
    /// </summary>
    public static implicit operator GoAcceleratorMgrAccelEvents(int v){ GoAcceleratorMgrAccelEvents r; r._value = v; return r;}
    /// <summary>
    /// Casts to the global native enum by raw value, so the constants here must keep the same
    /// numbers as that enum.
    /// </summary>
    public static implicit operator global::GoAcceleratorMgrAccelEvents(GoAcceleratorMgrAccelEvents v) {return (global::GoAcceleratorMgrAccelEvents)v._value; }
    /// <summary>
    /// Hashes to the raw code, so equal wrappers hash alike; EVENT_DISCONNECTED, for example,
    /// hashes to 5.
    /// </summary>
    public override int GetHashCode() { return this._value; }
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return (this._value == other) ? true : false; }
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoAcceleratorMgrAccelEvents other) { return (this._value == other._value) ? true : false; }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator==(GoAcceleratorMgrAccelEvents a , int b) { return (a._value == b) ? true : false; }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator==(GoAcceleratorMgrAccelEvents a , GoAcceleratorMgrAccelEvents b) { return a.Equals(b); }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator!=(GoAcceleratorMgrAccelEvents a , int b) { return (a._value == b) ? false : true; }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator!=(GoAcceleratorMgrAccelEvents a , GoAcceleratorMgrAccelEvents b) { return (!a.Equals(b)); }
   }
  [StructLayout(LayoutKind.Explicit, CharSet = CharSet.Ansi, Size=8, Pack=16)]
  public partial struct GoAcceleratorMgrAccelUpdate {
    /// <summary>
    /// Uses the same uint sensor id that Decelerate takes and that GoAcceleratorMgrSensorInfo
    /// carries at offset 0.
    /// </summary>
    [FieldOffset(0)]public uint SensorId;
    /// <summary>
    /// Held as the 4-byte wrapper, so the raw event code written natively lands directly in _value.
    /// </summary>
    [FieldOffset(4)]public GoAcceleratorMgrAccelEvents AccelEvent;
    /// <summary>
    /// Explicit layout must match the native struct byte for byte. This check runs once, on first
    /// use of the type, and throws if the managed size differs from 8, which is 4 bytes of id plus
    /// 4 bytes of event.
    /// </summary>
    static GoAcceleratorMgrAccelUpdate() { unsafe {if(sizeof(GoAcceleratorMgrAccelUpdate) != 8) throw new System.InvalidOperationException(string.Format("{0} size does not match underlying native structure size", "GoAcceleratorMgrAccelUpdate"));}}
    public static unsafe KType KTypeId { get { return new KType(new IntPtr(*(long*)Module1.__imp_xxGoAcceleratorMgrAccelUpdate_type)); } }
    /// <summary>
    /// Equals(object) delegates to the typed Equals supplied by another part of this partial
    /// struct; the operators depend on it in the same way.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj)
    {
        // The is test is false for null and for boxes of other types, so those cases return false
        // before the unboxing cast below.
        if (!(obj is GoAcceleratorMgrAccelUpdate))
        {
        	return false;
        }
        return this.Equals((GoAcceleratorMgrAccelUpdate)obj);
    }
    /// <summary>
    /// Compares the sensor id and the event.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoAcceleratorMgrAccelUpdate other)
    {
        // The sensor id is compared first, so records for different sensors short-circuit before
        // the event is checked.
        return SensorId == other.SensorId && AccelEvent.Equals(other.AccelEvent);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator==(GoAcceleratorMgrAccelUpdate a , GoAcceleratorMgrAccelUpdate b)
    {
    	return a.Equals(b);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator!=(GoAcceleratorMgrAccelUpdate a , GoAcceleratorMgrAccelUpdate b)
    {
    	return !a.Equals(b);
    }
   }
  [StructLayout(LayoutKind.Explicit, CharSet = CharSet.Ansi, Size=12, Pack=16)]
  public partial struct GoAccelSensorPortAllocPorts {
    /// <summary>
    /// Six 16-bit ports packed back to back at offsets 0, 2, 4, 6, 8 and 10, which adds up to the
    /// 12 bytes the size check expects.
    /// </summary>
    [FieldOffset(0)]public UInt16 ControlPort;
    [FieldOffset(2)]public UInt16 UpgradePort;
    [FieldOffset(4)]public UInt16 HealthPort;
    [FieldOffset(6)]public UInt16 PrivateDataPort;
    [FieldOffset(8)]public UInt16 PublicDataPort;
    [FieldOffset(10)]public UInt16 WebPort;
    /// <summary>
    /// A mismatch reaches callers as a TypeInitializationException wrapping this
    /// InvalidOperationException, and later uses of the type fail the same way.
    /// </summary>
    static GoAccelSensorPortAllocPorts() { unsafe {if(sizeof(GoAccelSensorPortAllocPorts) != 12) throw new System.InvalidOperationException(string.Format("{0} size does not match underlying native structure size", "GoAccelSensorPortAllocPorts"));}}
    public static unsafe KType KTypeId { get { return new KType(new IntPtr(*(long*)Module1.__imp_xxGoAccelSensorPortAllocPorts_type)); } }
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj)
    {
        if (!(obj is GoAccelSensorPortAllocPorts))
        {
        	return false;
        }
        return this.Equals((GoAccelSensorPortAllocPorts)obj);
    }
    /// <summary>
    /// Compares the six ports.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoAccelSensorPortAllocPorts other)
    {
        // Every port must match; one differing port, such as WebPort 80 against 8080, makes the
        // records unequal.
        return ControlPort == other.ControlPort && UpgradePort == other.UpgradePort && HealthPort == other.HealthPort
            && PrivateDataPort == other.PrivateDataPort && PublicDataPort == other.PublicDataPort && WebPort == other.WebPort;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator==(GoAccelSensorPortAllocPorts a , GoAccelSensorPortAllocPorts b)
    {
    	return a.Equals(b);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator!=(GoAccelSensorPortAllocPorts a , GoAccelSensorPortAllocPorts b)
    {
    	return !a.Equals(b);
    }
   }
  [StructLayout(LayoutKind.Explicit, CharSet = CharSet.Ansi, Size=32, Pack=16)]
  public partial struct GoAcceleratorMgrSensorParam {
    [FieldOffset(0)]public GoAccelSensorPortAllocPorts Ports;
    /// <summary>
    /// Starts at offset 12, right after the 12-byte port block; with the total fixed at 32 bytes,
    /// KIpAddress must fit in at most 20 bytes or the size check below throws.
    /// </summary>
    [FieldOffset(12)]public KIpAddress PlatformIpAddress;
    static GoAcceleratorMgrSensorParam() { unsafe {if(sizeof(GoAcceleratorMgrSensorParam) != 32) throw new System.InvalidOperationException(string.Format("{0} size does not match underlying native structure size", "GoAcceleratorMgrSensorParam"));}}
    public static unsafe KType KTypeId { get { return new KType(new IntPtr(*(long*)Module1.__imp_xxGoAcceleratorMgrSensorParam_type)); } }
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj)
    {
        if (!(obj is GoAcceleratorMgrSensorParam))
        {
        	return false;
        }
        return this.Equals((GoAcceleratorMgrSensorParam)obj);
    }
    /// <summary>
    /// Compares the ports and the platform address.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoAcceleratorMgrSensorParam other)
    {
        // Ports are compared first through GoAccelSensorPortAllocPorts.Equals, and the address's
        // own Equals runs only if they match.
        return Ports.Equals(other.Ports) && PlatformIpAddress.Equals(other.PlatformIpAddress);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator==(GoAcceleratorMgrSensorParam a , GoAcceleratorMgrSensorParam b)
    {
    	return a.Equals(b);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator!=(GoAcceleratorMgrSensorParam a , GoAcceleratorMgrSensorParam b)
    {
    	return !a.Equals(b);
    }
   }
  [StructLayout(LayoutKind.Explicit, CharSet = CharSet.Ansi, Size=76, Pack=16)]
  public partial struct GoAcceleratorMgrSensorBackup {
    [FieldOffset(0)]public GoAccelSensorPortAllocPorts Ports;
    /// <summary>
    /// Starts at offset 12 after the shared port block; the 76-byte total leaves at most 64 bytes
    /// for GoAddressInfo.
    /// </summary>
    [FieldOffset(12)]public GoAddressInfo SensorAddressInfo;
    static GoAcceleratorMgrSensorBackup() { unsafe {if(sizeof(GoAcceleratorMgrSensorBackup) != 76) throw new System.InvalidOperationException(string.Format("{0} size does not match underlying native structure size", "GoAcceleratorMgrSensorBackup"));}}
    public static unsafe KType KTypeId { get { return new KType(new IntPtr(*(long*)Module1.__imp_xxGoAcceleratorMgrSensorBackup_type)); } }
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj)
    {
        if (!(obj is GoAcceleratorMgrSensorBackup))
        {
        	return false;
        }
        return this.Equals((GoAcceleratorMgrSensorBackup)obj);
    }
    /// <summary>
    /// Compares the ports and the sensor address information.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoAcceleratorMgrSensorBackup other)
    {
        return Ports.Equals(other.Ports) && SensorAddressInfo.Equals(other.SensorAddressInfo);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator==(GoAcceleratorMgrSensorBackup a , GoAcceleratorMgrSensorBackup b)
    {
    	return a.Equals(b);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator!=(GoAcceleratorMgrSensorBackup a , GoAcceleratorMgrSensorBackup b)
    {
    	return !a.Equals(b);
    }
   }
  [StructLayout(LayoutKind.Explicit, CharSet = CharSet.Ansi, Size=116, Pack=16)]
  public partial struct GoAcceleratorMgrSensorInfo {
    [FieldOffset(0)]public uint SensorId;
    [FieldOffset(4)]public Int32 Status;
    /// <summary>
    /// Offsets follow from the nested sizes: 4 bytes of id and 4 of status, then Param's 32 bytes
    /// from 8 to 39, then Backup's 76 bytes from 40, so 40 + 76 = 116.
    /// </summary>
    [FieldOffset(8)]public GoAcceleratorMgrSensorParam Param;
    [FieldOffset(40)]public GoAcceleratorMgrSensorBackup Backup;
    static GoAcceleratorMgrSensorInfo() { unsafe {if(sizeof(GoAcceleratorMgrSensorInfo) != 116) throw new System.InvalidOperationException(string.Format("{0} size does not match underlying native structure size", "GoAcceleratorMgrSensorInfo"));}}
    public static unsafe KType KTypeId { get { return new KType(new IntPtr(*(long*)Module1.__imp_xxGoAcceleratorMgrSensorInfo_type)); } }
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj)
    {
        if (!(obj is GoAcceleratorMgrSensorInfo))
        {
        	return false;
        }
        return this.Equals((GoAcceleratorMgrSensorInfo)obj);
    }
    /// <summary>
    /// Compares the sensor id, the status, the parameters and the backup.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoAcceleratorMgrSensorInfo other)
    {
        // Scalars come first so that a mismatched id or status short-circuits before the nested
        // port and address comparisons run.
        return SensorId == other.SensorId && Status == other.Status && Param.Equals(other.Param) && Backup.Equals(other.Backup);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator==(GoAcceleratorMgrSensorInfo a , GoAcceleratorMgrSensorInfo b)
    {
    	return a.Equals(b);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator!=(GoAcceleratorMgrSensorInfo a , GoAcceleratorMgrSensorInfo b)
    {
    	return !a.Equals(b);
    }
   }
  /// <summary>
  /// Managed wrapper around the native accelerator manager handle; calls are kept alive the same
  /// way as in GoAccelerator.
  /// </summary>
  public class GoAcceleratorMgr : KObject {
    /// <summary>
    /// Reports DefaultRefStyle, which is default(KRefStyle).
    /// </summary>
    protected override KRefStyle InternalDefaultRefStyle { get { var ret=DefaultRefStyle; System.GC.KeepAlive(this); return ret;} }
    public static unsafe KType KTypeId { get { return new KType(new IntPtr(*(long*)Module1.__imp_xxGoAcceleratorMgr_type)); } }
    public static KRefStyle DefaultRefStyle { get { return default(KRefStyle); } }
    /// <summary>
    /// Adopts an existing native handle as given, without calling Construct.
    /// </summary>
    public GoAcceleratorMgr(IntPtr handle):base(handle){}
    /// <summary>
    /// Passes IntPtr.Zero as the allocator and receives the handle through a pointer to a local;
    /// Handle is assigned only after Check has returned.
    /// </summary>
    public unsafe GoAcceleratorMgr():base(KRefStyle.Auto){ IntPtr handle; KInternalUtils.Check(Module1.GoAcceleratorMgr_Construct(&handle, IntPtr.Zero)); Handle = handle; }
    /// <summary>
    /// Hands the system's native handle to the manager. Whether the system object must outlive the
    /// manager is left to the native layer.
    /// </summary>
    public void SetSystem( GoSystem system ) { unsafe { void* __system; __system=KInternalUtils.ToHandle(system);
    // KeepAlive(this) comes after the native call so the collector cannot treat this wrapper as
    // unreachable while Handle is still in use; every method below that touches Handle ends the
    // same way.
    KInternalUtils.Check(Module1.GoAcceleratorMgr_SetSystem(Handle ,  __system)); } System.GC.KeepAlive(this); }
    public void Start(  ) { unsafe { 
    KInternalUtils.Check(Module1.GoAcceleratorMgr_Start(Handle)); } System.GC.KeepAlive(this); }
    public void Decelerate( uint sensorId ) { unsafe { 
    // The id is passed unchanged as a uint, the same type used for SensorId in updates and in
    // sensor info records.
    KInternalUtils.Check(Module1.GoAcceleratorMgr_Decelerate(Handle ,  sensorId)); } System.GC.KeepAlive(this); }
    /// <summary>
    /// Callback signature for update records; the 8-byte update struct is passed by value, so each
    /// callback gets its own copy.
    /// </summary>
    public delegate void UpdateFx( GoAcceleratorMgrAccelUpdate value );
    /// <summary>
    /// The list is created with the SensorInfo element type so native code can fill it with
    /// 116-byte records. A new list is built on each call, and on failure it is discarded when
    /// Check throws.
    /// </summary>
    public KArrayList ListSensors( ) { KArrayList ret=new KArrayList(GoAcceleratorMgrSensorInfo.KTypeId); unsafe {
    // The list's handle is taken before the call so native code fills this very list, and that
    // same object is returned.
    void* __retHandle=KInternalUtils.ToHandle(ret);KInternalUtils.Check(Module1.GoAcceleratorMgr_ListSensors(Handle ,  __retHandle)); } System.GC.KeepAlive(this); return ret;}
    /// <summary>
    /// Both bounds are narrowed to 16 bits before the call; which ordering of start and end is
    /// valid is decided natively.
    /// </summary>
    public void SetPortRange( K16u startPort , K16u endPort ) { unsafe { ushort __startPort; 
    // With a start of 5000 and an end of 5100, the native call receives exactly those two 16-bit
    // values, in that order.
    __startPort=(ushort)startPort;ushort __endPort; __endPort=(ushort)endPort;
    KInternalUtils.Check(Module1.GoAcceleratorMgr_SetPortRange(Handle ,  __startPort ,  __endPort)); } System.GC.KeepAlive(this); }
    /// <summary>
    /// Wraps the raw native count in KSize on every call, so it reflects the manager's current
    /// state rather than a cached value.
    /// </summary>
    public unsafe KSize AccelSensorCount(  ) { KSize ret=new KSize(Module1.GoAcceleratorMgr_AccelSensorCount(Handle));  System.GC.KeepAlive(this); return ret;} 
    /// <summary>
    /// Like AccelSensorCount, this returns a value instead of a status code, so Check is not
    /// involved; the native byte result is wrapped in KBool.
    /// </summary>
    public unsafe KBool IsLoggingEnabled(  ) { KBool ret=new KBool(Module1.GoAcceleratorMgr_IsLoggingEnabled(Handle));  System.GC.KeepAlive(this); return ret;} 
    /// <summary>
    /// KBool travels as an int across the native boundary, which is why it is cast here rather than
    /// marshalled as bool.
    /// </summary>
    public void EnableLogging( KBool enabled ) { unsafe { int __enabled; __enabled=(int)enabled;
    KInternalUtils.Check(Module1.GoAcceleratorMgr_EnableLogging(Handle ,  __enabled)); } System.GC.KeepAlive(this); }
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
        /// <summary>
        /// The imports use cdecl and ExactSpelling, so the runtime binds these exact names in
        /// GoSdk32 without probing for suffixed variants.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoAcceleratorMgr_AccelSensorCount(IntPtr self);
        /// <summary>
        /// Imports returning int give a status code that the wrapper methods pass to
        /// KInternalUtils.Check.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAcceleratorMgr_Decelerate(IntPtr self, uint value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAcceleratorMgr_EnableLogging(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoAcceleratorMgr_IsLoggingEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAcceleratorMgr_ListSensors(IntPtr self, void* value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAcceleratorMgr_SetPortRange(IntPtr self, ushort arg1, ushort arg2);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAcceleratorMgr_SetSystem(IntPtr self, void* value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAcceleratorMgr_Start(IntPtr self);
        /// <summary>
        /// The KTypeId getters read through these slots, dereferencing whatever address a slot
        /// holds at the moment of the call.
        /// </summary>
        internal static unsafe void** __imp_xxGoAccelSensorPortAllocPorts_type = (void**)-1;
        internal static unsafe void** __imp_xxGoAcceleratorMgr_type = (void**)-1;
        internal static unsafe void** __imp_xxGoAcceleratorMgrAccelEvents_type = (void**)-1;
        internal static unsafe void** __imp_xxGoAcceleratorMgrAccelUpdate_type = (void**)-1;
        internal static unsafe void** __imp_xxGoAcceleratorMgrSensorBackup_type = (void**)-1;
        internal static unsafe void** __imp_xxGoAcceleratorMgrSensorInfo_type = (void**)-1;
        internal static unsafe void** __imp_xxGoAcceleratorMgrSensorParam_type = (void**)-1;
        /// <summary>
        /// Writes the new handle through the manager pointer; the default constructor supplies the
        /// address of a local and IntPtr.Zero as the allocator.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAcceleratorMgr_Construct(IntPtr* manager, IntPtr allocator);
    }
}
