/*
 * Wraps a native groove measurement with three settings: Location, SelectType and SelectIndex.
 * Each one lives on the native object and is reached through its own get and set imports in
 * Module1, with the two typed settings carried across as plain ints. After every native call the
 * instance accessor calls GC.KeepAlive so the wrapper stays reachable until the call returns.
 * KTypeId reads the native type through a Module1 pointer.
 */
using System;
using System.Runtime.CompilerServices;
using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.Tools
{
	public class GoProfileGrooveX : GoMeasurement
	{
		protected override KRefStyle InternalDefaultRefStyle => GoProfileGrooveX.DefaultRefStyle;

		public GoProfileGrooveLocation Location
		{
			get
			{
				int value = Module1.GoProfileGrooveX_Location(base.Handle);
				GC.KeepAlive(this);
				// The native int becomes the Value of a new GoProfileGrooveLocation as-is; this
				// code does not check it against known locations.
				return new GoProfileGrooveLocation
				{
					Value = value
				};
			}
			set
			{
				// Only value.Value crosses to the native setter, and the status it returns goes to
				// KInternalUtils.Check.
				int value2 = value.Value;
				global::Valmerex.Zen.Utils.Internal.KInternalUtils.Check(Module1.GoProfileGrooveX_SetLocation(base.Handle, value2));
				GC.KeepAlive(this);
			}
		}

		public GoProfileGrooveSelectType SelectType
		{
			get
			{
				int value = Module1.GoProfileGrooveX_SelectType(base.Handle);
				GC.KeepAlive(this);
				// Same pattern as Location: the raw int is wrapped without a range check.
				return new GoProfileGrooveSelectType
				{
					Value = value
				};
			}
			set
			{
				// The select type travels as its Value integer; the native status code is passed
				// to KInternalUtils.Check.
				int value2 = value.Value;
				global::Valmerex.Zen.Utils.Internal.KInternalUtils.Check(Module1.GoProfileGrooveX_SetSelectType(base.Handle, value2));
				GC.KeepAlive(this);
			}
		}

		public uint SelectIndex
		{
			get
			{
				uint result = Module1.GoProfileGrooveX_SelectIndex(base.Handle);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				// Any uint from 0 to 4294967295 is forwarded unchanged; this code adds no bounds
				// check.
				global::Valmerex.Zen.Utils.Internal.KInternalUtils.Check(Module1.GoProfileGrooveX_SetSelectIndex(base.Handle, value));
				GC.KeepAlive(this);
			}
		}

		public static unsafe KType KTypeId
		{
			get
			{
				IntPtr ptr = new IntPtr(*(long*)(void*)Module1.__imp_xxGoProfileGrooveX_type);
				return new KType(ptr);
			}
		}

		public static KRefStyle DefaultRefStyle => KRefStyle.KObject;

		public GoProfileGrooveX(IntPtr handle)
			: base(handle)
		{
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
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileGrooveX_Location(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoProfileGrooveX_SelectIndex(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileGrooveX_SelectType(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileGrooveX_SetLocation(IntPtr self, int value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileGrooveX_SetSelectIndex(IntPtr self, uint value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileGrooveX_SetSelectType(IntPtr self, int value);
		/// <summary>
		/// KTypeId reads eight bytes through this pointer, so it must point at readable memory
		/// before that getter runs.
		/// </summary>
		internal static unsafe void** __imp_xxGoProfileGrooveX_type = (void**)-1;
	}
}
