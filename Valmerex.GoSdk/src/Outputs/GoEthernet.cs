/*
 * Exposes the settings of a native Ethernet output object through a managed wrapper, with each
 * member making one call into the GoSdk32 library declared in the Module1 part below. Each call
 * passes the wrapped Handle and converts arguments and results between managed types and native
 * ints, bytes, doubles and C string pointers. Any native status code goes to KInternalUtils.Check,
 * and GC.KeepAlive runs after the call. Sources and composite sources are kept per GoOutputSource
 * kind, events form one list, and option lists are read by pairing a count with an indexed getter.
 */
namespace Valmerex.GoSdk.Outputs
{
   using Valmerex.Zen;
   using Valmerex.Zen.Data;
   using Valmerex.Zen.Utils;
   using Valmerex.Zen.Utils.Internal;
   using System;
   using System.Runtime.InteropServices;
   /// <summary>
   /// Adds no fields of its own; every value is read from or written to the native object behind
   /// Handle, which the constructor receives already created.
   /// </summary>
   public unsafe class GoEthernet : KObject
   {
      /// <summary>
      /// Hands the class-wide DefaultRefStyle to the base class; no native call is made here, but
      /// the usual GC.KeepAlive pattern is kept.
      /// </summary>
      protected override KRefStyle InternalDefaultRefStyle { get { var res = DefaultRefStyle;  GC.KeepAlive(this); return res; }}
      /// <summary>
      /// Builds the KType from the pointer stored in Module1.__imp_xxGoEthernet_type, reading
      /// through it on each access, so that field must hold a readable address before KTypeId is
      /// used.
      /// </summary>
      public static unsafe KType KTypeId { get { return new KType((IntPtr)(*Module1.__imp_xxGoEthernet_type)); } }
      /// <summary>
      /// Always the zero KRefStyle value; InternalDefaultRefStyle returns it for every instance.
      /// </summary>
      public static KRefStyle DefaultRefStyle { get { return 0; } }
      /// <summary>
      /// Only forwards the handle to KObject; no native call is made and the handle is not
      /// inspected here.
      /// </summary>
      public GoEthernet(IntPtr handle):base(handle){}
      // properties
      public bool TimeoutEnabled { [return: MarshalAs(UnmanagedType.U1)] get { var res = KInternalUtils.ToBool(Module1.GoEthernet_TimeoutEnabled(Handle)); GC.KeepAlive(this); return res; } [param:MarshalAs(UnmanagedType.U1)] set { KInternalUtils.Check(Module1.GoEthernet_EnableTimeout(Handle,(value? (sbyte)1:(sbyte)0))); GC.KeepAlive(this); }}
      /// <summary>
      /// Read-only query answered by its own native function, separate from the TimeoutEnabled
      /// getter; the returned byte becomes a bool through KInternalUtils.ToBool.
      /// </summary>
      public bool TimeoutEnabledIsAvailable { [return: MarshalAs(UnmanagedType.U1)] get { var res = KInternalUtils.ToBool(Module1.GoEthernet_TimeoutEnabledIsAvailable(Handle)); GC.KeepAlive(this); return res; } }
      /// <summary>
      /// The double passes through unchanged in both directions; no range is enforced in managed
      /// code, so any limit shows up only as the status the setter hands to KInternalUtils.Check.
      /// </summary>
      public double Timeout { get { var res = Module1.GoEthernet_Timeout(Handle); GC.KeepAlive(this); return res; } set { KInternalUtils.Check(Module1.GoEthernet_SetTimeout(Handle,value)); GC.KeepAlive(this); }}
      // methods
      public long GetOptionCount(GoOutputSource type)
      {
         // Only the int Value field of the GoOutputSource crosses to the native call; every method
         // below that takes a GoOutputSource opens with this same conversion.
         int _type; {GoOutputSource temp=type; _type=temp.Value;}
         // The native count is unsigned and is cast to long; in an unchecked context a count above
         // long.MaxValue (9223372036854775807) would come back negative, and anything at or below
         // it passes through unchanged.
         var _res = (long)Module1.GoEthernet_OptionCount(Handle,_type);
         GC.KeepAlive(this);
         return _res;
      }
      /// <summary>
      /// Reads one entry of the option list kept for the given source kind, the list counted by
      /// GetOptionCount for that same kind.
      /// </summary>
      public uint GetOption(GoOutputSource type, long index)
      {
         int _type; {GoOutputSource temp=type; _type=temp.Value;}
         // The long index is reinterpreted as ulong with no managed bounds check, so an index of
         // -1 reaches the native side as 18446744073709551615.
         uint _res = Module1.GoEthernet_OptionAt(Handle,_type,(ulong)index);
         GC.KeepAlive(this);
         return _res;
      }
      /// <summary>
      /// Counts the sources currently selected for one kind, read from a different native function
      /// than GetOptionCount, with the same unsigned-to-long cast.
      /// </summary>
      public long GetSourceCount(GoOutputSource type)
      {
         int _type; {GoOutputSource temp=type; _type=temp.Value;}
         var _res = (long)Module1.GoEthernet_SourceCount(Handle,_type);
         GC.KeepAlive(this);
         return _res;
      }
      /// <summary>
      /// Returns the source id stored at a position for the given kind; its uint type matches the
      /// id that AddSource accepts.
      /// </summary>
      public uint GetSource(GoOutputSource type, long index)
      {
         int _type; {GoOutputSource temp=type; _type=temp.Value;}
         uint _res = Module1.GoEthernet_SourceAt(Handle,_type,(ulong)index);
         GC.KeepAlive(this);
         return _res;
      }
      public void AddSource(GoOutputSource type, uint sourceId)
      {
         int _type; {GoOutputSource temp=type; _type=temp.Value;}
         // sourceId is narrowed to int for the native signature; in an unchecked context ids above
         // int.MaxValue wrap, so 4294967295 arrives as -1 with the same bits.
         KInternalUtils.Check(Module1.GoEthernet_AddSource(Handle,_type,(int)sourceId));
         GC.KeepAlive(this);
      }
      /// <summary>
      /// Removes by position, not by id, so the index refers to the list as read through GetSource
      /// for the same kind; the index goes through the same long-to-ulong reinterpretation as in
      /// GetOption.
      /// </summary>
      public void RemoveSource(GoOutputSource type, long index)
      {
         int _type; {GoOutputSource temp=type; _type=temp.Value;}
         KInternalUtils.Check(Module1.GoEthernet_RemoveSource(Handle,_type,(ulong)index));
         GC.KeepAlive(this);
      }
      /// <summary>
      /// Empties the source list of one kind only; ClearAllSources below takes no kind and clears
      /// through a single native call.
      /// </summary>
      public void ClearSources(GoOutputSource type)
      {
         int _type; {GoOutputSource temp=type; _type=temp.Value;}
         KInternalUtils.Check(Module1.GoEthernet_ClearSources(Handle,_type));
         GC.KeepAlive(this);
      }
      public void ClearAllSources()
      {
         KInternalUtils.Check(Module1.GoEthernet_ClearAllSources(Handle));
         GC.KeepAlive(this);
      }
      /// <summary>
      /// Composite lists have their own native count functions per source kind, separate from the
      /// plain option and source counts, and use the same unsigned-to-long cast.
      /// </summary>
      public long GetCompositeOptionCount(GoOutputSource type)
      {
         int _type; {GoOutputSource temp=type; _type=temp.Value;}
         var _res = (long)Module1.GoEthernet_CompositeOptionCount(Handle,_type);
         GC.KeepAlive(this);
         return _res;
      }
      public long GetCompositeSourceCount(GoOutputSource type)
      {
         int _type; {GoOutputSource temp=type; _type=temp.Value;}
         var _res = (long)Module1.GoEthernet_CompositeSourceCount(Handle,_type);
         GC.KeepAlive(this);
         return _res;
      }
      public void AddCompositeSource(GoOutputSource type, GoOutputCompositeSource source)
      {
         // The managed GoOutputCompositeSource is turned by an explicit cast into the
         // global-namespace type that the native import declares, and that converted value is what
         // the native call receives.
         global::GoOutputCompositeSource _source = (global::GoOutputCompositeSource)source;
         int _type; {GoOutputSource temp=type; _type=temp.Value;}
         KInternalUtils.Check(Module1.GoEthernet_AddCompositeSource(Handle,_type,_source));
         GC.KeepAlive(this);
      }
      /// <summary>
      /// Composite sources are removed by position only; this class has no id-based removal and no
      /// clear call for composite lists.
      /// </summary>
      public void RemoveCompositeSource(GoOutputSource type, long index)
      {
         int _type; {GoOutputSource temp=type; _type=temp.Value;}
         KInternalUtils.Check(Module1.GoEthernet_RemoveCompositeSource(Handle,_type,(ulong)index));
         GC.KeepAlive(this);
      }
      // properties
      public long EventOptionCount { get { var res = (long)Module1.GoEthernet_EventOptionCount(Handle); GC.KeepAlive(this); return res; } }
      /// <summary>
      /// Reads one entry from the event option list counted by EventOptionCount, with -1 arriving
      /// natively as 18446744073709551615.
      /// </summary>
      public GoEventType GetEventOption(long index)
      {
         // A default GoEventType is created and its Value set to the native int, which is the
         // reverse of the conversion AddEvent uses; every enum-like getter in this class builds
         // its result this way.
         GoEventType _res =default(GoEventType);int temp=Module1.GoEthernet_EventOptionAt(Handle,(ulong)index); _res.Value=temp;
         GC.KeepAlive(this);
         return _res;
      }
      // properties
      public long EventCount { get { var res = (long)Module1.GoEthernet_EventCount(Handle); GC.KeepAlive(this); return res; } }
      /// <summary>
      /// Reads from the list of chosen events counted by EventCount, which is a different native
      /// list from the event options above.
      /// </summary>
      public GoEventType GetEvent(long index)
      {
         GoEventType _res =default(GoEventType);int temp=Module1.GoEthernet_EventAt(Handle,(ulong)index); _res.Value=temp;
         GC.KeepAlive(this);
         return _res;
      }
      /// <summary>
      /// Events form one list that is not split by source kind, so AddEvent, RemoveEvent and
      /// ClearEvents take no GoOutputSource.
      /// </summary>
      public void AddEvent(GoEventType type)
      {
         int _type; {GoEventType temp=type; _type=temp.Value;}
         KInternalUtils.Check(Module1.GoEthernet_AddEvent(Handle,_type));
         GC.KeepAlive(this);
      }
      /// <summary>
      /// Removes by position in the list read through GetEvent; the long index is reinterpreted as
      /// ulong before the call.
      /// </summary>
      public void RemoveEvent(long index)
      {
         KInternalUtils.Check(Module1.GoEthernet_RemoveEvent(Handle,(ulong)index));
         GC.KeepAlive(this);
      }
      public void ClearEvents()
      {
         KInternalUtils.Check(Module1.GoEthernet_ClearEvents(Handle));
         GC.KeepAlive(this);
      }
      // properties
      public GoEthernetProtocol Protocol { get { GoEthernetProtocol _value =default(GoEthernetProtocol);int temp=Module1.GoEthernet_Protocol(Handle); _value.Value=temp;var res = _value; GC.KeepAlive(this); return res; } set { int temp;{GoEthernetProtocol temp1=value; temp=temp1.Value;}KInternalUtils.Check(Module1.GoEthernet_SetProtocol(Handle,temp)); GC.KeepAlive(this); }}
      /// <summary>
      /// As with Protocol above, each enum-like property reads a native int into the Value of a
      /// default struct and writes back the struct's Value, with the setter's status passed to
      /// KInternalUtils.Check.
      /// </summary>
      public GoAsciiOperation AsciiOperation { get { GoAsciiOperation _value =default(GoAsciiOperation);int temp=Module1.GoEthernet_AsciiOperation(Handle); _value.Value=temp;var res = _value; GC.KeepAlive(this); return res; } set { int temp;{GoAsciiOperation temp1=value; temp=temp1.Value;}KInternalUtils.Check(Module1.GoEthernet_SetAsciiOperation(Handle,temp)); GC.KeepAlive(this); }}
      public GoAsciiStandardFormatMode StandardFormatMode { get { GoAsciiStandardFormatMode _value =default(GoAsciiStandardFormatMode);int temp=Module1.GoEthernet_AsciiStandardFormat(Handle); _value.Value=temp;var res = _value; GC.KeepAlive(this); return res; } set { int temp;{GoAsciiStandardFormatMode temp1=value; temp=temp1.Value;}KInternalUtils.Check(Module1.GoEthernet_SetAsciiStandardFormat(Handle,temp)); GC.KeepAlive(this); }}
      /// <summary>
      /// The control, health and data ports are independent uint settings; nothing in this wrapper
      /// keeps them distinct or within a port range, so any rejection arrives only as the native
      /// status.
      /// </summary>
      public uint AsciiControlPort { get { var res = Module1.GoEthernet_AsciiControlPort(Handle); GC.KeepAlive(this); return res; } set { KInternalUtils.Check(Module1.GoEthernet_SetAsciiControlPort(Handle,value)); GC.KeepAlive(this); }}
      public uint AsciiHealthPort { get { var res = Module1.GoEthernet_AsciiHealthPort(Handle); GC.KeepAlive(this); return res; } set { KInternalUtils.Check(Module1.GoEthernet_SetAsciiHealthPort(Handle,value)); GC.KeepAlive(this); }}
      public uint AsciiDataPort { get { var res = Module1.GoEthernet_AsciiDataPort(Handle); GC.KeepAlive(this); return res; } set { KInternalUtils.Check(Module1.GoEthernet_SetAsciiDataPort(Handle,value)); GC.KeepAlive(this); }}
      /// <summary>
      /// The getter converts the returned C string with KInternalUtils.TextToString. The setter
      /// wraps value in a KString and passes its CharPtr, so the KString is disposed only after the
      /// native call returns. The dispose happens on the success path and also in the catch block,
      /// which then rethrows the original exception.
      /// </summary>
      public string AsciiDelimiter { get { var res = KInternalUtils.TextToString(Module1.GoEthernet_AsciiDelimiter(Handle)); GC.KeepAlive(this); return res; } set { KString temp=null; try{KInternalUtils.Check(Module1.GoEthernet_SetAsciiDelimiter(Handle,(temp=new KString(value)).CharPtr));} catch(System.Exception){temp.Dispose();throw;} ; temp.Dispose(); GC.KeepAlive(this); }}
      /// <summary>
      /// Uses the same string handling as AsciiDelimiter, and so do AsciiInvalidValue and
      /// AsciiCustomDataFormat below.
      /// </summary>
      public string AsciiTerminator { get { var res = KInternalUtils.TextToString(Module1.GoEthernet_AsciiTerminator(Handle)); GC.KeepAlive(this); return res; } set { KString temp=null; try{KInternalUtils.Check(Module1.GoEthernet_SetAsciiTerminator(Handle,(temp=new KString(value)).CharPtr));} catch(System.Exception){temp.Dispose();throw;} ; temp.Dispose(); GC.KeepAlive(this); }}
      public string AsciiInvalidValue { get { var res = KInternalUtils.TextToString(Module1.GoEthernet_AsciiInvalidValue(Handle)); GC.KeepAlive(this); return res; } set { KString temp=null; try{KInternalUtils.Check(Module1.GoEthernet_SetAsciiInvalidValue(Handle,(temp=new KString(value)).CharPtr));} catch(System.Exception){temp.Dispose();throw;} ; temp.Dispose(); GC.KeepAlive(this); }}
      public string AsciiCustomDataFormat { get { var res = KInternalUtils.TextToString(Module1.GoEthernet_AsciiCustomDataFormat(Handle)); GC.KeepAlive(this); return res; } set { KString temp=null; try{KInternalUtils.Check(Module1.GoEthernet_SetAsciiCustomDataFormat(Handle,(temp=new KString(value)).CharPtr));} catch(System.Exception){temp.Dispose();throw;} ; temp.Dispose(); GC.KeepAlive(this); }}
      /// <summary>
      /// A native boolean arrives as a byte converted by KInternalUtils.ToBool and leaves as sbyte
      /// 1 or 0; EIPBufferingEnabled and ModbusBufferingEnabled use the same pair of conversions.
      /// </summary>
      public bool AsciiCustomFormatEnabled { [return: MarshalAs(UnmanagedType.U1)] get { var res = KInternalUtils.ToBool(Module1.GoEthernet_AsciiCustomFormatEnabled(Handle)); GC.KeepAlive(this); return res; } [param:MarshalAs(UnmanagedType.U1)] set { KInternalUtils.Check(Module1.GoEthernet_EnableAsciiCustomFormat(Handle,(value? (sbyte)1:(sbyte)0))); GC.KeepAlive(this); }}
      public bool EIPBufferingEnabled { [return: MarshalAs(UnmanagedType.U1)] get { var res = KInternalUtils.ToBool(Module1.GoEthernet_EIPBufferingEnabled(Handle)); GC.KeepAlive(this); return res; } [param:MarshalAs(UnmanagedType.U1)] set { KInternalUtils.Check(Module1.GoEthernet_SetEIPBufferingEnabled(Handle,(value? (sbyte)1:(sbyte)0))); GC.KeepAlive(this); }}
      public GoEndianType EIPEndianOutputType { get { GoEndianType _value =default(GoEndianType);int temp=Module1.GoEthernet_EIPEndianOutputType(Handle); _value.Value=temp;var res = _value; GC.KeepAlive(this); return res; } set { int temp;{GoEndianType temp1=value; temp=temp1.Value;}KInternalUtils.Check(Module1.GoEthernet_SetEIPEndianOutputType(Handle,temp)); GC.KeepAlive(this); }}
      public GoImplicitTriggerOverride EIPImplicitTriggerOverride { get { GoImplicitTriggerOverride _value =default(GoImplicitTriggerOverride);int temp=Module1.GoEthernet_EIPImplicitTriggerOverride(Handle); _value.Value=temp;var res = _value; GC.KeepAlive(this); return res; } set { int temp;{GoImplicitTriggerOverride temp1=value; temp=temp1.Value;}KInternalUtils.Check(Module1.GoEthernet_SetEIPImplicitTriggerOverride(Handle,temp)); GC.KeepAlive(this); }}
      public bool ModbusBufferingEnabled { [return: MarshalAs(UnmanagedType.U1)] get { var res = KInternalUtils.ToBool(Module1.GoEthernet_ModbusBufferingEnabled(Handle)); GC.KeepAlive(this); return res; } [param:MarshalAs(UnmanagedType.U1)] set { KInternalUtils.Check(Module1.GoEthernet_SetModbusBufferingEnabled(Handle,(value? (sbyte)1:(sbyte)0))); GC.KeepAlive(this); }}
      /// <summary>
      /// Read-only, because no native setter for the device name is imported in Module1.
      /// </summary>
      public string ProfinetDeviceName { get { var res = KInternalUtils.TextToString(Module1.GoEthernet_ProfinetDeviceName(Handle)); GC.KeepAlive(this); return res; } }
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
        /// Native entry points in the GoSdk32 library, all using the cdecl convention;
        /// ExactSpelling makes the runtime look up each name as written, without trying
        /// character-set suffixed variants. Calls that change state return an int status, counts
        /// come back as ulong, strings cross as sbyte pointers, and booleans come back as byte and
        /// go in as sbyte. The runtime marshals by these declarations alone, so each must match its
        /// native function.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoEthernet_AddCompositeSource(IntPtr self, int arg1, global::GoOutputCompositeSource arg2);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoEthernet_AddEvent(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoEthernet_AddSource(IntPtr self, int arg1, int arg2);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoEthernet_AsciiControlPort(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern sbyte* GoEthernet_AsciiCustomDataFormat(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoEthernet_AsciiCustomFormatEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoEthernet_AsciiDataPort(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern sbyte* GoEthernet_AsciiDelimiter(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoEthernet_AsciiHealthPort(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern sbyte* GoEthernet_AsciiInvalidValue(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoEthernet_AsciiOperation(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoEthernet_AsciiStandardFormat(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern sbyte* GoEthernet_AsciiTerminator(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoEthernet_ClearAllSources(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoEthernet_ClearEvents(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoEthernet_ClearSources(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoEthernet_CompositeOptionCount(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoEthernet_CompositeSourceCount(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoEthernet_EIPBufferingEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoEthernet_EIPEndianOutputType(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoEthernet_EIPImplicitTriggerOverride(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoEthernet_EnableAsciiCustomFormat(IntPtr self, sbyte value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoEthernet_EnableTimeout(IntPtr self, sbyte value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoEthernet_EventAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoEthernet_EventCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoEthernet_EventOptionAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoEthernet_EventOptionCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoEthernet_ModbusBufferingEnabled(IntPtr self);
        /// <summary>
        /// OptionAt and SourceAt take the source kind as int arg1 and the position as ulong arg2,
        /// matching the conversions in GetOption and GetSource.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoEthernet_OptionAt(IntPtr self, int arg1, ulong arg2);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoEthernet_OptionCount(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern sbyte* GoEthernet_ProfinetDeviceName(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoEthernet_Protocol(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoEthernet_RemoveCompositeSource(IntPtr self, int arg1, ulong arg2);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoEthernet_RemoveEvent(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoEthernet_RemoveSource(IntPtr self, int arg1, ulong arg2);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoEthernet_SetAsciiControlPort(IntPtr self, uint value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoEthernet_SetAsciiCustomDataFormat(IntPtr self, sbyte* value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoEthernet_SetAsciiDataPort(IntPtr self, uint value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoEthernet_SetAsciiDelimiter(IntPtr self, sbyte* value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoEthernet_SetAsciiHealthPort(IntPtr self, uint value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoEthernet_SetAsciiInvalidValue(IntPtr self, sbyte* value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoEthernet_SetAsciiOperation(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoEthernet_SetAsciiStandardFormat(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoEthernet_SetAsciiTerminator(IntPtr self, sbyte* value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoEthernet_SetEIPBufferingEnabled(IntPtr self, sbyte value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoEthernet_SetEIPEndianOutputType(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoEthernet_SetEIPImplicitTriggerOverride(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoEthernet_SetModbusBufferingEnabled(IntPtr self, sbyte value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoEthernet_SetProtocol(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoEthernet_SetTimeout(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoEthernet_SourceAt(IntPtr self, int arg1, ulong arg2);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoEthernet_SourceCount(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoEthernet_Timeout(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoEthernet_TimeoutEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoEthernet_TimeoutEnabledIsAvailable(IntPtr self);
        /// <summary>
        /// GoEthernet.KTypeId dereferences this pointer on every read, so it has to hold a readable
        /// address before that property is used.
        /// </summary>
        internal static unsafe void** __imp_xxGoEthernet_type = (void**)-1;
    }
}
