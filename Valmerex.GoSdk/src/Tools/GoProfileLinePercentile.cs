/*
 * Wraps a native measurement with one double setting, Percent, kept on the native object and
 * reached through a get and a set import in Module1. Each instance accessor calls GC.KeepAlive
 * after its native call so the wrapper stays reachable until that call has returned.
 */
using System;
using System.Runtime.CompilerServices;
using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.Tools
{
	public class GoProfileLinePercentile : GoMeasurement
	{
		protected override KRefStyle InternalDefaultRefStyle => GoProfileLinePercentile.DefaultRefStyle;

		public double Percent
		{
			get
			{
				double result = Module1.GoProfileLinePercentile_Percent(base.Handle);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				// No bounds check happens here: any double, including NaN or a negative value, is
				// forwarded unchanged, and the native status code goes to KInternalUtils.Check.
				global::Valmerex.Zen.Utils.Internal.KInternalUtils.Check(Module1.GoProfileLinePercentile_SetPercent(base.Handle, value));
				GC.KeepAlive(this);
			}
		}

		public static unsafe KType KTypeId
		{
			get
			{
				IntPtr ptr = new IntPtr(*(long*)(void*)Module1.__imp_xxGoProfileLinePercentile_type);
				return new KType(ptr);
			}
		}

		public static KRefStyle DefaultRefStyle => KRefStyle.KObject;

		public GoProfileLinePercentile(IntPtr handle)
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
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoProfileLinePercentile_Percent(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileLinePercentile_SetPercent(IntPtr self, double value);
		/// <summary>
		/// KTypeId reads eight bytes through this pointer, so it must point at readable memory
		/// before that getter runs.
		/// </summary>
		internal static unsafe void** __imp_xxGoProfileLinePercentile_type = (void**)-1;
	}
}
