/*
 * Wraps a native replay handle as a KObject whose single instance property hands out the replay's
 * recording filter, fetched through the GoSdk32 export declared in the Module1 partial below.
 */
using System;
using Valmerex.Zen;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk
{
	public unsafe class GoReplay : KObject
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

		public static KType KTypeId => new KType((nint)(*(long*)Module1.__imp_xxGoReplay_type));

		public static KRefStyle DefaultRefStyle => (KRefStyle)0;

		public GoReplay(nint handle)
			: base(handle)
		{
		}

		public GoRecordingFilter RecordingFilter
		{
			get
			{
				// Each read asks the native side for the filter handle again and converts it with
				// KInternalUtils.ToObject; KeepAlive keeps this replay reachable until that call
				// returns.
				GoRecordingFilter result = KInternalUtils.ToObject<GoRecordingFilter>(Module1.GoReplay_RecordingFilter(base.Handle));
				GC.KeepAlive(this);
				return result;
			}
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
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoReplay_RecordingFilter(IntPtr self);
		internal static unsafe void** __imp_xxGoReplay_type = (void**)-1;
	}
}
