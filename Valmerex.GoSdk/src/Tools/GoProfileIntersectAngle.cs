/*
 * Wraps a native angle measurement with one setting, Range0to180Enabled, kept on the native object
 * and reached through a get and a set import in Module1. Each instance accessor calls GC.KeepAlive
 * after its native call, so the wrapper stays reachable until the call returns. KTypeId reads the
 * native type through a Module1 pointer.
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
	public class GoProfileIntersectAngle : GoMeasurement
	{
		protected override KRefStyle InternalDefaultRefStyle => GoProfileIntersectAngle.DefaultRefStyle;

		public bool Range0to180Enabled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// The native getter yields a byte, and KInternalUtils.ToBool converts it to the
				// managed bool.
				bool result = global::Valmerex.Zen.Utils.Internal.KInternalUtils.ToBool(Module1.GoProfileIntersectAngle_Range0to180Enabled(base.Handle));
				GC.KeepAlive(this);
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				// true goes out as 1 and false as 0; the int status the native setter returns is
				// passed to KInternalUtils.Check.
				global::Valmerex.Zen.Utils.Internal.KInternalUtils.Check(Module1.GoProfileIntersectAngle_EnableRange0to180(base.Handle, value ? 1 : 0));
				GC.KeepAlive(this);
			}
		}

		public static unsafe KType KTypeId
		{
			get
			{
				IntPtr ptr = new IntPtr(*(long*)(void*)Module1.__imp_xxGoProfileIntersectAngle_type);
				return new KType(ptr);
			}
		}

		public static KRefStyle DefaultRefStyle => KRefStyle.KObject;

		public GoProfileIntersectAngle(IntPtr handle)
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
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileIntersectAngle_EnableRange0to180(IntPtr self, int value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoProfileIntersectAngle_Range0to180Enabled(IntPtr self);
		/// <summary>
		/// KTypeId reads eight bytes through this pointer, so it must point at readable memory
		/// first.
		/// </summary>
		internal static unsafe void** __imp_xxGoProfileIntersectAngle_type = (void**)-1;
	}
}
