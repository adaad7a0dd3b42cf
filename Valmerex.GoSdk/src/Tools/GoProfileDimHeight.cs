/*
 * Wraps a native measurement whose one setting, AbsoluteEnabled, is read and written through two
 * Module1 imports on the object's handle. Each instance accessor calls GC.KeepAlive after its
 * native call, so the wrapper stays reachable until that call has returned; KTypeId and the
 * constructor work as in the settings-free measurement wrappers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.Tools
{
	public class GoProfileDimHeight : GoMeasurement
	{
		protected override KRefStyle InternalDefaultRefStyle => GoProfileDimHeight.DefaultRefStyle;

		public bool AbsoluteEnabled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// The native getter returns a byte, and KInternalUtils.ToBool turns that byte into
				// the managed bool.
				bool result = global::Valmerex.Zen.Utils.Internal.KInternalUtils.ToBool(Module1.GoProfileDimHeight_AbsoluteEnabled(base.Handle));
				GC.KeepAlive(this);
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				// true is sent as 1 and false as 0, and the int status the native setter returns
				// goes to KInternalUtils.Check.
				global::Valmerex.Zen.Utils.Internal.KInternalUtils.Check(Module1.GoProfileDimHeight_EnableAbsolute(base.Handle, value ? 1 : 0));
				GC.KeepAlive(this);
			}
		}

		public static unsafe KType KTypeId
		{
			get
			{
				IntPtr ptr = new IntPtr(*(long*)(void*)Module1.__imp_xxGoProfileDimHeight_type);
				return new KType(ptr);
			}
		}

		public static KRefStyle DefaultRefStyle => KRefStyle.KObject;

		public GoProfileDimHeight(IntPtr handle)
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
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoProfileDimHeight_AbsoluteEnabled(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileDimHeight_EnableAbsolute(IntPtr self, int value);
		/// <summary>
		/// KTypeId dereferences this pointer, so it needs a readable address before that getter
		/// runs.
		/// </summary>
		internal static unsafe void** __imp_xxGoProfileDimHeight_type = (void**)-1;
	}
}
