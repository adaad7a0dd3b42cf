/*
 * Wraps a native measurement as a GoMeasurement subclass with no settings of its own; the
 * constructor adopts a native handle and KTypeId reads its type from Module1.
 */
using System;
using System.Runtime.CompilerServices;
using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.Tools
{
	public class GoProfileLineMaxError : GoMeasurement
	{
		/// <summary>
		/// The override hands the base class the same KObject style as the public static
		/// DefaultRefStyle, so both report one value.
		/// </summary>
		protected override KRefStyle InternalDefaultRefStyle => GoProfileLineMaxError.DefaultRefStyle;

		public static unsafe KType KTypeId
		{
			get
			{
				IntPtr ptr = new IntPtr(*(long*)(void*)Module1.__imp_xxGoProfileLineMaxError_type);
				return new KType(ptr);
			}
		}

		public static KRefStyle DefaultRefStyle => KRefStyle.KObject;

		public GoProfileLineMaxError(IntPtr handle)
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
		internal static unsafe void** __imp_xxGoProfileLineMaxError_type = (void**)-1;
	}
}
