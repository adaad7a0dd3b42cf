/*
 * Exposes the parts of a sensor's setup as wrapper objects over native handles. Each property
 * getter passes the setup's handle to a GoSdk32 export and wraps the returned pointer with
 * KInternalUtils.ToObject. It then keeps this wrapper alive until the call has returned. Nothing
 * is cached, so every read calls the native library again. The type handle comes from the
 * xxGoSetup_type export that Module1's static constructor binds.
 */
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

		/// <summary>
		/// Forwards the static DefaultRefStyle, so changing that value changes what the KObject
		/// base sees. GoAnalog and GoDigital return None here instead of Reference.
		/// </summary>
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
				// Reads 64 bits at the bound address of xxGoSetup_type and wraps them as a KType.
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

		public GoLayout Layout
		{
			get
			{
				// The native export returns a pointer to the layout part, which ToObject wraps as
				// a GoLayout; the same pattern repeats in each property below.
				var tmp = KInternalUtils.ToObject<GoLayout>(Module1.GoSetup_Layout(Handle));
				// Without this, the wrapper could be collected after Handle is read but before the
				// native call returns.
				System.GC.KeepAlive(this);
				return tmp;
			}
		}

		public GoAdvanced Advanced
		{
			get
			{
				var tmp = KInternalUtils.ToObject<GoAdvanced>(Module1.GoSetup_Advanced(Handle));
				System.GC.KeepAlive(this);
				return tmp;
			}
		}

		public GoProfileGeneration ProfileGeneration
		{
			get
			{
				var tmp = KInternalUtils.ToObject<GoProfileGeneration>(Module1.GoSetup_ProfileGeneration(Handle));
				System.GC.KeepAlive(this);
				return tmp;
			}
		}

		public GoSurfaceGeneration SurfaceGeneration
		{
			get
			{
				var tmp = KInternalUtils.ToObject<GoSurfaceGeneration>(Module1.GoSetup_SurfaceGeneration(Handle));
				System.GC.KeepAlive(this);
				return tmp;
			}
		}

		public GoSections Sections
		{
			get
			{
				var tmp = KInternalUtils.ToObject<GoSections>(Module1.GoSetup_Sections(Handle));
				System.GC.KeepAlive(this);
				return tmp;
			}
		}

		public GoPartDetection PartDetection
		{
			get
			{
				var tmp = KInternalUtils.ToObject<GoPartDetection>(Module1.GoSetup_PartDetection(Handle));
				System.GC.KeepAlive(this);
				return tmp;
			}
		}

		public GoPartMatching PartMatching
		{
			get
			{
				var tmp = KInternalUtils.ToObject<GoPartMatching>(Module1.GoSetup_PartMatching(Handle));
				System.GC.KeepAlive(this);
				return tmp;
			}
		}

		public GoTracheid Tracheid
		{
			get
			{
				var tmp = KInternalUtils.ToObject<GoTracheid>(Module1.GoSetup_Tracheid(Handle));
				System.GC.KeepAlive(this);
				return tmp;
			}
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
		/// <summary>
		/// Cdecl with ExactSpelling binds each import to the export of that exact name. Each import
		/// takes the setup handle and returns the part's handle as an IntPtr.
		/// </summary>
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSetup_Advanced(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSetup_Layout(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSetup_PartDetection(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSetup_PartMatching(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSetup_ProfileGeneration(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSetup_Sections(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSetup_SurfaceGeneration(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSetup_Tracheid(IntPtr self);
	}
}
