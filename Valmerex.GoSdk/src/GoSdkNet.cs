/*
 * Wraps a native library loaded as "GoSdk32" in managed types. Three int-backed value structs
 * carry mesh message channel ids, channel types and channel states. GoAccelerator holds a native
 * handle and forwards each member to a P/Invoke entry in Module1. Status codes go through
 * KInternalUtils.Check, and single-byte booleans go through KInternalUtils.ToBool. Each member
 * then calls GC.KeepAlive(this), so the wrapper stays reachable until the native call has
 * returned. The parameterless constructor must obtain a handle from GoAccelerator_Construct before
 * any other member can pass Handle to native code.
 */
using System;
using System.Runtime.InteropServices;
using Valmerex.Zen.Data;
using Valmerex.Zen.Io;
using Valmerex.Zen;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk {
  /// <summary>
  /// Wraps a plain int for mesh channel ids. Implicit conversions both ways with int let the Int32
  /// constants be assigned directly. For example, GoMeshMsgChannelId id =
  /// GoMeshMsgChannelId.SystemFacet gives Value 1.
  /// </summary>
  public struct GoMeshMsgChannelId {
    int _value;
    /// <summary>
    /// Reads a 64-bit value through the pointer held in the matching Module1 field and wraps it as
    /// a KType. The read happens on every access and is not cached.
    /// </summary>
    public static unsafe KType KTypeId { get { return new KType(new IntPtr(*(long*)Module1.__imp_xxGoMeshMsgChannelId_type)); } }
    public int Value { get { return _value; } set { _value = value; } }
    /// <summary>
    /// These constants are plain Int32 values, not struct instances, so comparisons against them
    /// use the operator overloads that take an int.
    /// </summary>
    public const Int32 SystemVertex = 0;
    public const Int32 SystemFacet = 1;
    public const Int32 SystemFacetNormal = 2;
    public const Int32 SystemVertexNormal = 3;
    public const Int32 SystemVertexTexture = 4;
    public const Int32 SystemVertexCurvature = 5;
    
    public GoMeshMsgChannelId(int v) { _value = v; }
    /// <summary>
    /// Copies the int as is, with no range check. Values beyond the listed constants are kept
    /// unchanged.
    /// </summary>
    public static implicit operator GoMeshMsgChannelId(int v){ GoMeshMsgChannelId r; r._value = v; return r;}
    public static implicit operator int(GoMeshMsgChannelId v) {return (int)v._value; }
    /// <summary>
    /// Returns the raw value, so two instances that Equals treats as equal also hash equally.
    /// </summary>
    public override int GetHashCode() { return this._value; }
    /// <summary>
    /// MarshalAs U1 describes the returned bool as one byte for interop. Managed callers see an
    /// ordinary bool.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return (this._value == other) ? true : false; }
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoMeshMsgChannelId other) { return (this._value == other._value) ? true : false; }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator==(GoMeshMsgChannelId a , int b) { return (a._value == b) ? true : false; }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator==(GoMeshMsgChannelId a , GoMeshMsgChannelId b) { return a.Equals(b); }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator!=(GoMeshMsgChannelId a , int b) { return (a._value == b) ? false : true; }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator!=(GoMeshMsgChannelId a , GoMeshMsgChannelId b) { return (!a.Equals(b)); }
   }
  /// <summary>
  /// Stores an int but declares its constants as UInt32 and converts out to uint. Building one from
  /// a constant needs an int cast, for example (int)GoMeshMsgChannelType.Facet gives Value 2.
  /// </summary>
  public struct GoMeshMsgChannelType {
    int _value;
    public static unsafe KType KTypeId { get { return new KType(new IntPtr(*(long*)Module1.__imp_xxGoMeshMsgChannelType_type)); } }
    public int Value { get { return _value; } set { _value = value; } }
    public const UInt32 Invalid = 0u;
    public const UInt32 Vertex = 1u;
    public const UInt32 Facet = 2u;
    public const UInt32 FacetNormal = 3u;
    public const UInt32 VertexNormal = 4u;
    public const UInt32 VertexTexture = 5u;
    public const UInt32 VertexCurvature = 6u;
    
    public GoMeshMsgChannelType(int v) { _value = v; }
    public static implicit operator GoMeshMsgChannelType(int v){ GoMeshMsgChannelType r; r._value = v; return r;}
    /// <summary>
    /// Casts the stored int to uint. In the default unchecked context a negative value wraps, for
    /// example -1 becomes 4294967295.
    /// </summary>
    public static implicit operator uint(GoMeshMsgChannelType v) {return (uint)v._value; }
    public override int GetHashCode() { return this._value; }
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return (this._value == other) ? true : false; }
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoMeshMsgChannelType other) { return (this._value == other._value) ? true : false; }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator==(GoMeshMsgChannelType a , int b) { return (a._value == b) ? true : false; }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator==(GoMeshMsgChannelType a , GoMeshMsgChannelType b) { return a.Equals(b); }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator!=(GoMeshMsgChannelType a , int b) { return (a._value == b) ? false : true; }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator!=(GoMeshMsgChannelType a , GoMeshMsgChannelType b) { return (!a.Equals(b)); }
   }
  /// <summary>
  /// Channel state values. Error is the only negative constant, at -1. The other states run from 0
  /// (Unallocated) to 4 (Full).
  /// </summary>
  public struct GoMeshMsgChannelState {
    int _value;
    public static unsafe KType KTypeId { get { return new KType(new IntPtr(*(long*)Module1.__imp_xxGoMeshMsgChannelState_type)); } }
    public int Value { get { return _value; } set { _value = value; } }
    public const Int32 Error = -1;
    public const Int32 Unallocated = 0;
    public const Int32 Allocated = 1;
    public const Int32 Empty = 2;
    public const Int32 Partial = 3;
    public const Int32 Full = 4;
    
    public GoMeshMsgChannelState(int v) { _value = v; }
    /// <summary>
    /// Any int is accepted, including values outside -1 to 4. Callers that need a valid state must
    /// compare against the constants themselves.
    /// </summary>
    public static implicit operator GoMeshMsgChannelState(int v){ GoMeshMsgChannelState r; r._value = v; return r;}
    public static implicit operator int(GoMeshMsgChannelState v) {return (int)v._value; }
    public override int GetHashCode() { return this._value; }
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return (this._value == other) ? true : false; }
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoMeshMsgChannelState other) { return (this._value == other._value) ? true : false; }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator==(GoMeshMsgChannelState a , int b) { return (a._value == b) ? true : false; }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator==(GoMeshMsgChannelState a , GoMeshMsgChannelState b) { return a.Equals(b); }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator!=(GoMeshMsgChannelState a , int b) { return (a._value == b) ? false : true; }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator!=(GoMeshMsgChannelState a , GoMeshMsgChannelState b) { return (!a.Equals(b)); }
   }
  /// <summary>
  /// Managed wrapper over a native accelerator object. One constructor adopts an existing handle,
  /// and the other creates a new native instance.
  /// </summary>
  public class GoAccelerator : KObject {
    /// <summary>
    /// Reports the static DefaultRefStyle, which is default(KRefStyle). GC.KeepAlive keeps this
    /// instance reachable until the value has been read.
    /// </summary>
    protected override KRefStyle InternalDefaultRefStyle { get { var ret=DefaultRefStyle; System.GC.KeepAlive(this); return ret;} }
    public static unsafe KType KTypeId { get { return new KType(new IntPtr(*(long*)Module1.__imp_xxGoAccelerator_type)); } }
    public static KRefStyle DefaultRefStyle { get { return default(KRefStyle); } }
    /// <summary>
    /// Adopts a handle obtained elsewhere and does not call GoAccelerator_Construct.
    /// </summary>
    public GoAccelerator(IntPtr handle):base(handle){}
    /// <summary>
    /// Native construction writes the new handle into a local. IntPtr.Zero is passed as the
    /// allocator argument. Handle is assigned only after Check has returned for the construct
    /// status.
    /// </summary>
    public unsafe GoAccelerator():base(KRefStyle.Auto){ IntPtr handle; KInternalUtils.Check(Module1.GoAccelerator_Construct(&handle, IntPtr.Zero)); Handle = handle; }
    public unsafe bool IsRunning { 
      [return: MarshalAs(UnmanagedType.U1)]
      get { bool ret=KInternalUtils.ToBool(Module1.GoAccelerator_IsRunning(Handle)); System.GC.KeepAlive(this); return ret;} 
    } 
    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsAttached( GoSensor sensor ) { bool ret; unsafe { void* __sensor; __sensor=KInternalUtils.ToHandle(sensor);
    ret=KInternalUtils.ToBool(Module1.GoAccelerator_IsAttached(Handle ,  __sensor)); } System.GC.KeepAlive(this); return ret; }
    /// <summary>
    /// Start and Stop take no arguments beyond Handle. Their status code is handed to Check, so any
    /// failure handling happens there.
    /// </summary>
    public void Start(  ) { unsafe { 
    KInternalUtils.Check(Module1.GoAccelerator_Start(Handle)); } System.GC.KeepAlive(this); }
    /// <summary>
    /// Attach and Detach take the same sensor conversion as IsAttached and report their status
    /// through Check.
    /// </summary>
    public void Attach( GoSensor sensor ) { unsafe { void* __sensor; __sensor=KInternalUtils.ToHandle(sensor);
    KInternalUtils.Check(Module1.GoAccelerator_Attach(Handle ,  __sensor)); } System.GC.KeepAlive(this); }
    public void Detach( GoSensor sensor ) { unsafe { void* __sensor; __sensor=KInternalUtils.ToHandle(sensor);
    KInternalUtils.Check(Module1.GoAccelerator_Detach(Handle ,  __sensor)); } System.GC.KeepAlive(this); }
    public void Stop(  ) { unsafe { 
    KInternalUtils.Check(Module1.GoAccelerator_Stop(Handle)); } System.GC.KeepAlive(this); }
    /// <summary>
    /// Callback signature that receives a GoAcceleratorConnectionStatus value.
    /// </summary>
    public delegate void UpdateFx( GoAcceleratorConnectionStatus value );
    /// <summary>
    /// Every port property follows one pattern. The getter returns the native uint directly, with
    /// no status to check. The setter sends the value to native code and passes the returned status
    /// to Check.
    /// </summary>
    public unsafe uint ControlPort { 
      get { uint ret=Module1.GoAccelerator_ControlPort(Handle);  System.GC.KeepAlive(this); return ret;} 
      set { KInternalUtils.Check(Module1.GoAccelerator_SetControlPort(Handle ,  value)); System.GC.KeepAlive(this);} 
    } 
    public unsafe uint HealthPort { 
      get { uint ret=Module1.GoAccelerator_HealthPort(Handle);  System.GC.KeepAlive(this); return ret;} 
      set { KInternalUtils.Check(Module1.GoAccelerator_SetHealthPort(Handle ,  value)); System.GC.KeepAlive(this);} 
    } 
    public unsafe uint UpgradePort { 
      get { uint ret=Module1.GoAccelerator_UpgradePort(Handle);  System.GC.KeepAlive(this); return ret;} 
      set { KInternalUtils.Check(Module1.GoAccelerator_SetUpgradePort(Handle ,  value)); System.GC.KeepAlive(this);} 
    } 
    public unsafe uint WebPort { 
      get { uint ret=Module1.GoAccelerator_WebPort(Handle);  System.GC.KeepAlive(this); return ret;} 
      set { KInternalUtils.Check(Module1.GoAccelerator_SetWebPort(Handle ,  value)); System.GC.KeepAlive(this);} 
    } 
    public unsafe uint PrivateDataPort { 
      get { uint ret=Module1.GoAccelerator_PrivateDataPort(Handle);  System.GC.KeepAlive(this); return ret;} 
      set { KInternalUtils.Check(Module1.GoAccelerator_SetPrivateDataPort(Handle ,  value)); System.GC.KeepAlive(this);} 
    } 
    public unsafe uint PublicDataPort { 
      get { uint ret=Module1.GoAccelerator_PublicDataPort(Handle);  System.GC.KeepAlive(this); return ret;} 
      set { KInternalUtils.Check(Module1.GoAccelerator_SetPublicDataPort(Handle ,  value)); System.GC.KeepAlive(this);} 
    } 
    /// <summary>
    /// A null native pointer maps to a null GoSensor. Otherwise
    /// KInternalUtils.ToObject&lt;GoSensor&gt; produces the managed wrapper. KeepAlive runs on both
    /// paths before returning.
    /// </summary>
    public GoSensor Sensor { 
      get { unsafe { void* __ret=Module1.GoAccelerator_Sensor(Handle); if (__ret == null) { System.GC.KeepAlive(this); return null; } GoSensor ret=KInternalUtils.ToObject<GoSensor>(__ret);  System.GC.KeepAlive(this); return ret;} } 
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
        /// <summary>
        /// Every import here uses the Cdecl convention with ExactSpelling, so the entry point name
        /// must match the export exactly. Functions returning int give a status code for Check, and
        /// those returning byte give a boolean for ToBool.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAccelerator_Attach(IntPtr self, void* value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoAccelerator_ControlPort(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAccelerator_Detach(IntPtr self, void* value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoAccelerator_HealthPort(IntPtr self);
        /// <summary>
        /// Takes the sensor as a raw pointer produced by KInternalUtils.ToHandle. The other
        /// sensor-taking imports, Attach and Detach, do the same.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoAccelerator_IsAttached(IntPtr self, void* value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoAccelerator_IsRunning(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoAccelerator_PrivateDataPort(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoAccelerator_PublicDataPort(IntPtr self);
        /// <summary>
        /// Returns a raw pointer, which the Sensor property tests for null before wrapping it.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* GoAccelerator_Sensor(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAccelerator_SetControlPort(IntPtr self, uint value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAccelerator_SetHealthPort(IntPtr self, uint value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAccelerator_SetPrivateDataPort(IntPtr self, uint value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAccelerator_SetPublicDataPort(IntPtr self, uint value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAccelerator_SetUpgradePort(IntPtr self, uint value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAccelerator_SetWebPort(IntPtr self, uint value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAccelerator_Start(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAccelerator_Stop(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoAccelerator_UpgradePort(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoAccelerator_WebPort(IntPtr self);
        /// <summary>
        /// These pointer fields start at (void**)-1. The KTypeId getters above dereference whatever
        /// these fields hold.
        /// </summary>
        internal static unsafe void** __imp_xxGoAccelerator_type = (void**)-1;
        internal static unsafe void** __imp_xxGoMeshMsgChannelId_type = (void**)-1;
        internal static unsafe void** __imp_xxGoMeshMsgChannelState_type = (void**)-1;
        internal static unsafe void** __imp_xxGoMeshMsgChannelType_type = (void**)-1;
        /// <summary>
        /// Receives the address of a local IntPtr and writes the new handle through it. The int
        /// return is a status code that the GoAccelerator constructor checks before storing the
        /// handle.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoAccelerator_Construct(IntPtr* accelerator, IntPtr allocator);
    }
}
