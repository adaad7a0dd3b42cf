/*
 * Wraps two sets of integer codes, device state and user role, in small structs that convert
 * implicitly to and from int and compare by their raw value. Each struct's KTypeId reads a 64-bit
 * type handle through a pointer field in Module1 and wraps it in a KType, so those fields must
 * point at a valid handle before KTypeId is read.
 */
using System;
using System.Runtime.InteropServices;
using Valmerex.Zen;

namespace Valmerex.GoSdk
{
	public class NamespaceDoc
	{
		public NamespaceDoc() { }
	}

	#region Type Definitions that are used by this namespace

	/// <summary>
	/// The default value of this struct holds 0, which equals Ready. The int conversion does no
	/// range check, so a code outside -1 to 1 is kept unchanged.
	/// </summary>
	public struct GoDeviceState
	{
		private int state;
		public const int Conflict = -1;
		public const int Ready = 0;
		public const int Running = 1;

		public int Value { get { return state; } set { state = value; } }
		public GoDeviceState(int v) { state = v; }
		/// <summary>
		/// Reads the pointer stored in Module1 as a 64-bit long and passes it to KType as an
		/// IntPtr.
		/// </summary>
		public static unsafe KType KTypeId { get { return new KType(new IntPtr(*(long*)Module1.__imp_xxGoDeviceState_type)); } }

	  public static implicit operator GoDeviceState(int v) { GoDeviceState result; result.state = v; return result; }
	  public static implicit operator int(GoDeviceState v) { return v.state; }
		public override int GetHashCode() { return state; }
		/// <summary>
		/// U1 makes the bool marshal as a single byte when it crosses an interop boundary.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)] public bool Equals(int other) { return state == other; }
		[return: MarshalAs(UnmanagedType.U1)] public bool Equals(GoDeviceState other) { return state == other.state; }
		[return: MarshalAs(UnmanagedType.U1)] public static bool operator==(GoDeviceState a, int b) { return a.state == b; }
		[return: MarshalAs(UnmanagedType.U1)] public static bool operator==(GoDeviceState a, GoDeviceState b) { return a.Equals(b); }
		[return: MarshalAs(UnmanagedType.U1)] public static bool operator!=(GoDeviceState a, int b) { return a.state != b; }
		[return: MarshalAs(UnmanagedType.U1)] public static bool operator!=(GoDeviceState a, GoDeviceState b) { return !a.Equals(b); }

	}
	
	/// <summary>
	/// The default value holds 0, which equals None.
	/// </summary>
	public struct GoUser
	{
		private int user;
		public const int None = 0;
		public const int Admin = 1;
		public const int Tech = 2;

		public int Value { get { return user; } set { user = value; } }
		public GoUser(int v) { user = v; }
		public static unsafe KType KTypeId { get { return new KType(new IntPtr(*(long*)Module1.__imp_xxGoUser_type)); } }

	  public static implicit operator GoUser(int v) { GoUser result; result.user = v; return result; }
	  public static implicit operator int(GoUser v) { return v.user; }
		/// <summary>
		/// The hash is the raw code, so equal values hash alike; for example, Admin hashes to 1.
		/// </summary>
		public override int GetHashCode() { return user; }
		[return: MarshalAs(UnmanagedType.U1)] public bool Equals(int other) { return user == other; }
		[return: MarshalAs(UnmanagedType.U1)] public bool Equals(GoUser other) { return user == other.user; }
		[return: MarshalAs(UnmanagedType.U1)] public static bool operator==(GoUser a, int b) { return a.user == b; }
		[return: MarshalAs(UnmanagedType.U1)] public static bool operator==(GoUser a, GoUser b) { return a.Equals(b); }
		[return: MarshalAs(UnmanagedType.U1)] public static bool operator!=(GoUser a, int b) { return a.user != b; }
		[return: MarshalAs(UnmanagedType.U1)] public static bool operator!=(GoUser a, GoUser b) { return !a.Equals(b); }

	}
	#endregion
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
		/// Both pointers start as the address -1, and KTypeId reads through whatever value is
		/// stored here when it is called.
		/// </summary>
		internal static unsafe void** __imp_xxGoDeviceState_type = (void**)-1;
		internal static unsafe void** __imp_xxGoUser_type = (void**)-1;
	}
}
