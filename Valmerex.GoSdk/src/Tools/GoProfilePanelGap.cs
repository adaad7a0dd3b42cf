/*
 * Wraps a native panel gap measurement with one setting, Axis, held on the native object and
 * reached through a get and a set import in Module1. The axis crosses the boundary as a plain int.
 * Each instance accessor calls GC.KeepAlive afterwards so the wrapper stays alive for the whole
 * native call.
 */
using System;
using System.Runtime.CompilerServices;
using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.Tools
{
	public class GoProfilePanelGap : GoMeasurement
	{
		protected override KRefStyle InternalDefaultRefStyle => GoProfilePanelGap.DefaultRefStyle;

		public GoProfileGapAxis Axis
		{
			get
			{
				int value = Module1.GoProfilePanelGap_Axis(base.Handle);
				GC.KeepAlive(this);
				// The native int becomes the Value of a new GoProfileGapAxis unchanged, with no
				// check that it is a known axis.
				return new GoProfileGapAxis
				{
					Value = value
				};
			}
			set
			{
				// Only value.Value is sent, and the native status code goes to
				// KInternalUtils.Check.
				int value2 = value.Value;
				global::Valmerex.Zen.Utils.Internal.KInternalUtils.Check(Module1.GoProfilePanelGap_SetAxis(base.Handle, value2));
				GC.KeepAlive(this);
			}
		}

		public static unsafe KType KTypeId
		{
			get
			{
				IntPtr ptr = new IntPtr(*(long*)(void*)Module1.__imp_xxGoProfilePanelGap_type);
				return new KType(ptr);
			}
		}

		public static KRefStyle DefaultRefStyle => KRefStyle.KObject;

		public GoProfilePanelGap(IntPtr handle)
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
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfilePanelGap_Axis(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfilePanelGap_SetAxis(IntPtr self, int value);
		internal static unsafe void** __imp_xxGoProfilePanelGap_type = (void**)-1;
	}
}
