/*
 * Gives managed form to discovery data: a fixed 512-byte name/value property struct and a KObject
 * wrapper over a native extended discovery info handle. The wrapper reads id, version, uptime and
 * op mode through GoSdk32 exports declared in Module1. Properties are reached by count plus index,
 * where GetProperty fetches a native pointer and converts the struct it points to.
 */
using System;
using System.Runtime.InteropServices;
using Valmerex.Zen;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.Messages
{
	[StructLayout(
		LayoutKind.Explicit,
		Pack = 16,
		Size = 512)]
	public partial struct GoDiscoveryProperty
	{
		/// <summary>
		/// Explicit offsets place Name in bytes 0 to 255 and Value in bytes 256 to 511, matching
		/// the declared Size of 512.
		/// </summary>
		[FieldOffset(0)]
		public KText256 Name;

		[FieldOffset(256)]
		public KText256 Value;

		/// <summary>
		/// Runs once before the type is first used; if the size is not 512, the exception surfaces
		/// wrapped in a TypeInitializationException and the struct cannot be used.
		/// </summary>
		static unsafe GoDiscoveryProperty()
		{
			if (sizeof(GoDiscoveryProperty) != 512)
			{
				throw new InvalidOperationException($"{"GoDiscoveryProperty"} size does not match underlying native structure size");
			}
		}

		public static unsafe KType KTypeId => new KType((nint)(*(long*)Module1.__imp_xxGoDiscoveryProperty_type));

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			// Null and objects of any other type give false; a boxed GoDiscoveryProperty is
			// unboxed and compared field by field.
			if (!(obj is GoDiscoveryProperty other))
			{
				return false;
			}
			return this.Equals(other);
		}
		/// <summary>
		/// Compares the name and the value.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(GoDiscoveryProperty other)
		{
			// Compares the strings KText256.ToString yields for both fields, not the raw bytes.
			return Name.ToString() == other.Name.ToString() && Value.ToString() == other.Value.ToString();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(GoDiscoveryProperty a, GoDiscoveryProperty b)
		{
			return a.Equals(b);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(GoDiscoveryProperty a, GoDiscoveryProperty b)
		{
			return a.Equals(b) == false;
		}
	}

	public unsafe class GoDiscoveryExtInfo : KObject
	{
		protected override KRefStyle InternalDefaultRefStyle
		{
			get
			{
				KRefStyle result = DefaultRefStyle;
				GC.KeepAlive(this);
				return result;
			}
		}

		public static KType KTypeId => new KType((nint)(*(long*)Module1.__imp_xxGoDiscoveryExtInfo_type));

		public static KRefStyle DefaultRefStyle => (KRefStyle)0;

		public GoDiscoveryExtInfo(nint handle)
			: base(handle)
		{
		}

		public uint Id
		{
			get
			{
				uint result = Module1.GoDiscoveryExtInfo_Id(base.Handle);
				GC.KeepAlive(this);
				return result;
			}
		}

		public KVersion Version
		{
			get
			{
				// The native version arrives as a uint and becomes a KVersion through its explicit
				// conversion.
				KVersion result = (KVersion)Module1.GoDiscoveryExtInfo_Version(base.Handle);
				GC.KeepAlive(this);
				return result;
			}
		}

		public ulong UpTime
		{
			get
			{
				ulong result = Module1.GoDiscoveryExtInfo_UpTime(base.Handle);
				GC.KeepAlive(this);
				return result;
			}
		}

		public long PropertyCount
		{
			get
			{
				ulong result = Module1.GoDiscoveryExtInfo_PropertyCount(base.Handle);
				GC.KeepAlive(this);
				return (long)result;
			}
		}

		public GoDiscoveryProperty GetProperty(long index)
		{
			// The unchecked cast never throws, so an index of -1 is passed on as
			// 18446744073709551615; this method does no range check of its own.
			global::GoDiscoveryProperty* ptr = Module1.GoDiscoveryExtInfo_PropertyAt(base.Handle, unchecked((ulong)index));
			// A null pointer raises KException(-999) before any dereference, so the KeepAlive
			// below is skipped on that path.
			if (ptr == null)
			{
				throw new KException(-999);
			}
			GoDiscoveryProperty result = (GoDiscoveryProperty)(*ptr);
			GC.KeepAlive(this);
			return result;
		}

		public GoDiscoveryOpMode GetOpMode()
		{
			GoDiscoveryOpMode result = default(GoDiscoveryOpMode);
			// The raw int from the native side fills Value of a default GoDiscoveryOpMode.
			int opMode = Module1.GoDiscoveryExtInfo_OpMode(base.Handle);
			result.Value = opMode;
			GoDiscoveryOpMode opModeResult = result;
			GC.KeepAlive(this);
			return opModeResult;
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
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoDiscoveryExtInfo_Id(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoDiscoveryExtInfo_OpMode(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern global::GoDiscoveryProperty* GoDiscoveryExtInfo_PropertyAt(IntPtr self, ulong value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoDiscoveryExtInfo_PropertyCount(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoDiscoveryExtInfo_UpTime(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoDiscoveryExtInfo_Version(IntPtr self);
		internal static unsafe void** __imp_xxGoDiscoveryExtInfo_type = (void**)-1;
		internal static unsafe void** __imp_xxGoDiscoveryProperty_type = (void**)-1;
	}
}
