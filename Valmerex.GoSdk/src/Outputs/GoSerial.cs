/*
 * Wraps a native serial output object: each member forwards Handle to one GoSdk32 function
 * declared in the Module1 part below, converts the result or argument, passes any status to
 * KInternalUtils.Check and calls GC.KeepAlive afterwards. Unlike the Ethernet wrapper, serial
 * sources form a single list with no source kind, and Protocol is a raw uint rather than an
 * enum-like struct. Selcom rate and format choices can be read both as a KArrayList and as a count
 * paired with an indexed getter, and the ASCII text settings share one KString pattern.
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
   /// Adds no fields; every value lives in the native object behind Handle.
   /// </summary>
   public unsafe class GoSerial : KObject
   {
      /// <summary>
      /// Reports the zero DefaultRefStyle to the base class, with no native call.
      /// </summary>
      protected override KRefStyle InternalDefaultRefStyle { get { var res = DefaultRefStyle;  GC.KeepAlive(this); return res; }}
      /// <summary>
      /// Reads through Module1.__imp_xxGoSerial_type on every access, so that pointer must hold a
      /// readable address before KTypeId is used.
      /// </summary>
      public static unsafe KType KTypeId { get { return new KType((IntPtr)(*Module1.__imp_xxGoSerial_type)); } }
      public static KRefStyle DefaultRefStyle { get { return 0; } }
      /// <summary>
      /// Only hands the handle to KObject; no native call is made here.
      /// </summary>
      public GoSerial(IntPtr handle):base(handle){}
      // properties
      public long ProtocolOptionCount { get { var res = (long)Module1.GoSerial_ProtocolOptionCount(Handle); GC.KeepAlive(this); return res; } }
      /// <summary>
      /// Indexes the protocol option list counted by ProtocolOptionCount; the long index is
      /// reinterpreted as ulong with no managed bounds check, so -1 arrives as
      /// 18446744073709551615.
      /// </summary>
      public uint GetProtocolOption(long index)
      {
         uint _res = Module1.GoSerial_ProtocolOptionAt(Handle,(ulong)index);
         GC.KeepAlive(this);
         return _res;
      }
      // properties
      public uint Protocol { get { var res = Module1.GoSerial_Protocol(Handle); GC.KeepAlive(this); return res; } set { KInternalUtils.Check(Module1.GoSerial_SetProtocol(Handle,value)); GC.KeepAlive(this); }}
      // properties
      public long OptionCount { get { var res = (long)Module1.GoSerial_OptionCount(Handle); GC.KeepAlive(this); return res; } }
      /// <summary>
      /// Reads a native list separate from the protocol options, counted by OptionCount, with the
      /// same index conversion.
      /// </summary>
      public uint GetOption(long index)
      {
         uint _res = Module1.GoSerial_OptionAt(Handle,(ulong)index);
         GC.KeepAlive(this);
         return _res;
      }
      // properties
      public long SourceCount { get { var res = (long)Module1.GoSerial_SourceCount(Handle); GC.KeepAlive(this); return res; } }
      /// <summary>
      /// Returns the source id at a position in the single source list; its uint type matches what
      /// AddSource takes.
      /// </summary>
      public uint GetSource(long index)
      {
         uint _res = Module1.GoSerial_SourceAt(Handle,(ulong)index);
         GC.KeepAlive(this);
         return _res;
      }
      /// <summary>
      /// The cast is to the parameter's own type, so the id reaches the native call unchanged,
      /// unlike the Ethernet AddSource, which narrows to int.
      /// </summary>
      public void AddSource(uint sourceId)
      {
         KInternalUtils.Check(Module1.GoSerial_AddSource(Handle,(uint)sourceId));
         GC.KeepAlive(this);
      }
      /// <summary>
      /// Removes by position in the list read through GetSource, not by id.
      /// </summary>
      public void RemoveSource(long index)
      {
         KInternalUtils.Check(Module1.GoSerial_RemoveSource(Handle,(ulong)index));
         GC.KeepAlive(this);
      }
      /// <summary>
      /// Empties the whole source list in one native call.
      /// </summary>
      public void ClearSources()
      {
         KInternalUtils.Check(Module1.GoSerial_ClearSources(Handle));
         GC.KeepAlive(this);
      }
      // properties
      public uint SelcomRate { get { var res = Module1.GoSerial_SelcomRate(Handle); GC.KeepAlive(this); return res; } set { KInternalUtils.Check(Module1.GoSerial_SetSelcomRate(Handle,(uint)value)); GC.KeepAlive(this); }}
      /// <summary>
      /// The native call returns a handle that KInternalUtils.ToObject turns into a KArrayList; the
      /// rate options are also exposed as a count plus an indexed getter, each read through its own
      /// native function.
      /// </summary>
      public KArrayList SelcomRateOptionList { get { var res = KInternalUtils.ToObject<KArrayList>(Module1.GoSerial_SelcomRateOptionList(Handle)); GC.KeepAlive(this); return res; } }
      /// <summary>
      /// The unsigned native count is cast to long, so in an unchecked context counts above
      /// long.MaxValue would turn negative.
      /// </summary>
      public long SelcomRateOptionCount { get { var res = (long)Module1.GoSerial_SelcomRateOptionCount(Handle); GC.KeepAlive(this); return res; } }
      /// <summary>
      /// Returns a plain uint rate option; the long index goes through the same ulong
      /// reinterpretation as the other indexed getters.
      /// </summary>
      public uint GetSelcomRateOption(long index)
      {
         uint _res = Module1.GoSerial_SelcomRateOptionAt(Handle,(ulong)index);
         GC.KeepAlive(this);
         return _res;
      }
      // properties
      public GoSelcomFormat SelcomFormat { get { GoSelcomFormat _value =default(GoSelcomFormat);int temp=Module1.GoSerial_SelcomFormat(Handle); _value.Value=temp;var res = _value; GC.KeepAlive(this); return res; } set { int temp;{GoSelcomFormat temp1=value; temp=temp1.Value;}KInternalUtils.Check(Module1.GoSerial_SetSelcomFormat(Handle,temp)); GC.KeepAlive(this); }}
      /// <summary>
      /// Format options also come as a list object, but GetSelcomFormatOption returns a
      /// GoSelcomFormat built from the native int, while rate options stay plain uints.
      /// </summary>
      public KArrayList SelcomFormatOptionList { get { var res = KInternalUtils.ToObject<KArrayList>(Module1.GoSerial_SelcomFormatOptionList(Handle)); GC.KeepAlive(this); return res; } }
      public long SelcomFormatOptionCount { get { var res = (long)Module1.GoSerial_SelcomFormatOptionCount(Handle); GC.KeepAlive(this); return res; } }
      public GoSelcomFormat GetSelcomFormatOption(long index)
      {
         // Uses the same default-then-set-Value construction as the SelcomFormat getter above.
         GoSelcomFormat _res =default(GoSelcomFormat);int temp=Module1.GoSerial_SelcomFormatOptionAt(Handle,(ulong)index); _res.Value=temp;
         GC.KeepAlive(this);
         return _res;
      }
      /// <summary>
      /// Max and min are set through separate native calls; nothing in this wrapper orders them or
      /// compares min against max, so any such rule surfaces only as the status each setter
      /// returns.
      /// </summary>
      public double SelcomDataScaleMax { get { var res = Module1.GoSerial_SelcomDataScaleMax(Handle); GC.KeepAlive(this); return res; } set { KInternalUtils.Check(Module1.GoSerial_SetSelcomDataScaleMax(Handle,value)); GC.KeepAlive(this); }}
      public double SelcomDataScaleMin { get { var res = Module1.GoSerial_SelcomDataScaleMin(Handle); GC.KeepAlive(this); return res; } set { KInternalUtils.Check(Module1.GoSerial_SetSelcomDataScaleMin(Handle,value)); GC.KeepAlive(this); }}
      /// <summary>
      /// The cast to ulong matches the property type, so the delay passes through unchanged.
      /// </summary>
      public ulong SelcomDelay { get { var res = Module1.GoSerial_SelcomDelay(Handle); GC.KeepAlive(this); return res; } set { KInternalUtils.Check(Module1.GoSerial_SetSelcomDelay(Handle,(ulong)value)); GC.KeepAlive(this); }}
      /// <summary>
      /// The getter converts the native C string with TextToString. The setter passes the CharPtr
      /// of a new KString and disposes it after the call whether the call succeeds or throws,
      /// rethrowing the exception, so the pointer stays valid for the whole native call. The three
      /// string properties below repeat this.
      /// </summary>
      public string AsciiDelimiter { get { var res = KInternalUtils.TextToString(Module1.GoSerial_AsciiDelimiter(Handle)); GC.KeepAlive(this); return res; } set { KString temp=null; try{KInternalUtils.Check(Module1.GoSerial_SetAsciiDelimiter(Handle,(temp=new KString(value)).CharPtr));} catch(System.Exception){temp.Dispose();throw;} ; temp.Dispose(); GC.KeepAlive(this); }}
      public string AsciiTerminator { get { var res = KInternalUtils.TextToString(Module1.GoSerial_AsciiTerminator(Handle)); GC.KeepAlive(this); return res; } set { KString temp=null; try{KInternalUtils.Check(Module1.GoSerial_SetAsciiTerminator(Handle,(temp=new KString(value)).CharPtr));} catch(System.Exception){temp.Dispose();throw;} ; temp.Dispose(); GC.KeepAlive(this); }}
      public string AsciiInvalidValue { get { var res = KInternalUtils.TextToString(Module1.GoSerial_AsciiInvalidValue(Handle)); GC.KeepAlive(this); return res; } set { KString temp=null; try{KInternalUtils.Check(Module1.GoSerial_SetAsciiInvalidValue(Handle,(temp=new KString(value)).CharPtr));} catch(System.Exception){temp.Dispose();throw;} ; temp.Dispose(); GC.KeepAlive(this); }}
      public string AsciiCustomDataFormat { get { var res = KInternalUtils.TextToString(Module1.GoSerial_AsciiCustomDataFormat(Handle)); GC.KeepAlive(this); return res; } set { KString temp=null; try{KInternalUtils.Check(Module1.GoSerial_SetAsciiCustomDataFormat(Handle,(temp=new KString(value)).CharPtr));} catch(System.Exception){temp.Dispose();throw;} ; temp.Dispose(); GC.KeepAlive(this); }}
      /// <summary>
      /// The native byte becomes a bool through ToBool, and the setter sends sbyte 1 or 0.
      /// </summary>
      public bool AsciiCustomFormatEnabled { [return: MarshalAs(UnmanagedType.U1)] get { var res = KInternalUtils.ToBool(Module1.GoSerial_AsciiCustomFormatEnabled(Handle)); GC.KeepAlive(this); return res; } [param:MarshalAs(UnmanagedType.U1)] set { KInternalUtils.Check(Module1.GoSerial_EnableAsciiCustomFormat(Handle,(value? (sbyte)1:(sbyte)0))); GC.KeepAlive(this); }}
      /// <summary>
      /// The enum-like struct crosses as its int Value in both directions, as StandardFormatMode
      /// does on the Ethernet wrapper.
      /// </summary>
      public GoAsciiStandardFormatMode StandardFormatMode { get { GoAsciiStandardFormatMode _value =default(GoAsciiStandardFormatMode);int temp=Module1.GoSerial_AsciiStandardFormat(Handle); _value.Value=temp;var res = _value; GC.KeepAlive(this); return res; } set { int temp;{GoAsciiStandardFormatMode temp1=value; temp=temp1.Value;}KInternalUtils.Check(Module1.GoSerial_SetAsciiStandardFormat(Handle,temp)); GC.KeepAlive(this); }}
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
        /// Native entry points for the serial wrapper in GoSdk32, all cdecl with exact names.
        /// State-changing calls return an int status, counts return ulong, option lists return an
        /// IntPtr handle, and strings cross as sbyte pointers.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSerial_AddSource(IntPtr self, uint value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern sbyte* GoSerial_AsciiCustomDataFormat(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSerial_AsciiCustomFormatEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern sbyte* GoSerial_AsciiDelimiter(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern sbyte* GoSerial_AsciiInvalidValue(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSerial_AsciiStandardFormat(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern sbyte* GoSerial_AsciiTerminator(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSerial_ClearSources(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSerial_EnableAsciiCustomFormat(IntPtr self, sbyte value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoSerial_OptionAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoSerial_OptionCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoSerial_Protocol(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoSerial_ProtocolOptionAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoSerial_ProtocolOptionCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSerial_RemoveSource(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSerial_SelcomDataScaleMax(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSerial_SelcomDataScaleMin(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoSerial_SelcomDelay(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSerial_SelcomFormat(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSerial_SelcomFormatOptionAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoSerial_SelcomFormatOptionCount(IntPtr self);
        /// <summary>
        /// Returns a raw handle that GoSerial wraps with KInternalUtils.ToObject;
        /// SelcomRateOptionList below is handled the same way.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSerial_SelcomFormatOptionList(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoSerial_SelcomRate(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoSerial_SelcomRateOptionAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoSerial_SelcomRateOptionCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSerial_SelcomRateOptionList(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSerial_SetAsciiCustomDataFormat(IntPtr self, sbyte* value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSerial_SetAsciiDelimiter(IntPtr self, sbyte* value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSerial_SetAsciiInvalidValue(IntPtr self, sbyte* value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSerial_SetAsciiStandardFormat(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSerial_SetAsciiTerminator(IntPtr self, sbyte* value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSerial_SetProtocol(IntPtr self, uint value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSerial_SetSelcomDataScaleMax(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSerial_SetSelcomDataScaleMin(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSerial_SetSelcomDelay(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSerial_SetSelcomFormat(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSerial_SetSelcomRate(IntPtr self, uint value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoSerial_SourceAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoSerial_SourceCount(IntPtr self);
        /// <summary>
        /// GoSerial.KTypeId dereferences this pointer on every read, so it must hold a readable
        /// address before that property is used.
        /// </summary>
        internal static unsafe void** __imp_xxGoSerial_type = (void**)-1;
    }
}
