namespace Valmerex.GoSdk
{
	using System;
	using System.Runtime.InteropServices;

	using Valmerex.Zen;
	using Valmerex.Zen.Utils.Internal;

	using Valmerex.GoSdk;


	/// <summary>
	/// Setup of a sensor (GoSensor.Setup). The sensor owns it: the wrapper only refers to it.
	/// </summary>

	public class GoSetup : KObject
	{
#region Type Info

		protected override KRefStyle InternalDefaultRefStyle
		{ 
			get
			{
				var tmp = DefaultRefStyle;
				System.GC.KeepAlive(this);
				return tmp;
			}
		}

		public static unsafe KType KTypeId
		{ 
			get
			{
				return new KType(new IntPtr(*(long*)Module1.__imp_xxGoSetup_type));
			}
		}

		public static KRefStyle DefaultRefStyle
		{
			get { return KRefStyle.Reference; }
		}

#endregion Type Info

#region GoSdk API
		
		// Public constructor
		public GoSetup(IntPtr handle)
		: base(handle) 
		{
		}

#endregion GoSdk API
	}
}

namespace Valmerex.GoSdk
{
	using System;
	using System.Runtime.InteropServices;

	unsafe partial class Module1
	{
		internal static unsafe void** __imp_xxGoSetup_type = (void**)-1;
	}
}
