/*
 * Wraps a native groove measurement with two settings, SelectType and SelectIndex, each kept on
 * the native object and reached through a get and a set import in Module1. Typed values cross the
 * boundary as plain integers. Each instance accessor calls GC.KeepAlive afterwards, so the wrapper
 * stays reachable until its native call has returned.
 */
using System;
using System.Runtime.CompilerServices;
using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.Tools
{
	public class GoProfileGrooveDepth : GoMeasurement
	{
		protected override KRefStyle InternalDefaultRefStyle => GoProfileGrooveDepth.DefaultRefStyle;

		public GoProfileGrooveSelectType SelectType
		{
			get
			{
				int value = Module1.GoProfileGrooveDepth_SelectType(base.Handle);
				GC.KeepAlive(this);
				// Whatever integer the native getter returns is wrapped as-is in a
				// GoProfileGrooveSelectType; no range check happens here.
				return new GoProfileGrooveSelectType
				{
					Value = value
				};
			}
			set
			{
				// Only the Value integer is sent, unchanged, and the native status code goes to
				// KInternalUtils.Check.
				int value2 = value.Value;
				global::Valmerex.Zen.Utils.Internal.KInternalUtils.Check(Module1.GoProfileGrooveDepth_SetSelectType(base.Handle, value2));
				GC.KeepAlive(this);
			}
		}

		public uint SelectIndex
		{
			get
			{
				uint result = Module1.GoProfileGrooveDepth_SelectIndex(base.Handle);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				// The uint passes through untouched, so any value from 0 to 4294967295 reaches the
				// native setter without a bounds check in this code.
				global::Valmerex.Zen.Utils.Internal.KInternalUtils.Check(Module1.GoProfileGrooveDepth_SetSelectIndex(base.Handle, value));
				GC.KeepAlive(this);
			}
		}

		public static unsafe KType KTypeId
		{
			get
			{
				IntPtr ptr = new IntPtr(*(long*)(void*)Module1.__imp_xxGoProfileGrooveDepth_type);
				return new KType(ptr);
			}
		}

		public static KRefStyle DefaultRefStyle => KRefStyle.KObject;

		public GoProfileGrooveDepth(IntPtr handle)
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
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoProfileGrooveDepth_SelectIndex(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileGrooveDepth_SelectType(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileGrooveDepth_SetSelectIndex(IntPtr self, uint value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileGrooveDepth_SetSelectType(IntPtr self, int value);
		/// <summary>
		/// KTypeId reads eight bytes through this pointer, so it must point at readable memory
		/// first.
		/// </summary>
		internal static unsafe void** __imp_xxGoProfileGrooveDepth_type = (void**)-1;
	}
}
