namespace Valmerex.GoSdk.Tools
{
	using Zen = Valmerex.Zen;
	using Data = Valmerex.Zen.Data;
	using Io = Valmerex.Zen.Io;

	using System;
	using Valmerex.Zen;
	using Valmerex.Zen.Io;
	using Valmerex.Zen.Data;
	using Valmerex.Zen.Utils.Internal;




	/// <summary>
	/// A <see cref="GoExtParams"/> is a set of parameters that a tool can be
	/// configured with. Each parameter is retrievable at a zero-based index and the returned 
	/// value is a <see cref="GoExtParam"/> object. Alternatively, each parameter can be retrieved
	/// by specifying its ID.
	/// </summary>
	public abstract partial class GoExtParams : KObject
	{
		/// <summary>
		/// Returns the default reference style of this object.
		/// </summary>
		protected override KRefStyle InternalDefaultRefStyle
		{ 
			// GC.KeepAlive keeps this wrapper reachable until the value is read, so a finalizer
			// cannot release the native handle while a call on it is still running.
			get { var __returnValue = DefaultRefStyle; GC.KeepAlive(this); return __returnValue; } 
		}

		/// <summary>
		/// Static accessor for the type identifier associated with this class.
		/// </summary>
		public static unsafe KType KTypeId
		{
			// Wraps the native type address on each read; the result is a new KType around that
			// pointer, not a cached object.
			get { IntPtr __ptrValue = new IntPtr(xxGoExtParams_type.Value); KType __returnValue = new KType(__ptrValue); return __returnValue; }
		}

		/// <summary>
		/// The default reference-ownership semantics to use when the style is not specified.
		/// </summary>
		public static KRefStyle DefaultRefStyle
		{
			get { return default(KRefStyle); }
		}

		/// <summary>
		/// Adopts an existing native handle; ownership follows the reference style passed to the
		/// base class.
		/// </summary>
		public GoExtParams(IntPtr handle) : base(handle) {}
		public GoExtParams() {}


		/// <summary>
		/// Returns the number of parameters in this object's set.
		/// </summary>
		/// <seealso cref="Value"/>.
		/// <seealso cref="FindById"/>.
		public unsafe ulong Count
		{
			// Read straight from the native set on every call, so the count reflects the current
			// parameters and is not cached.
			get { ulong __returnValue = GoExtParams_ParameterCount(this.Handle); GC.KeepAlive(this); return __returnValue; }
		}

		/// <summary>
		/// Returns the parameter at the indicated index.
		/// </summary>
		/// <param name="index">Zero-based index into set, index should not exceed Count - 1.</param>
		/// <seealso cref="Count"/>.
		/// <seealso cref="FindById"/>.
		public unsafe GoExtParam Value(ulong index)
		{
			// The index is passed to native code unchecked; callers must keep it below Count.
			GoExtParam __returnValue = KInternalUtils.ToObject<GoExtParam>(GoExtParams_ParameterAt(this.Handle, index)); GC.KeepAlive(this); return __returnValue;
		}

		/// <summary>
		/// Returns the parameter sharing the same ID or null if the set doesn't contain such a parameter.
		/// </summary>
		/// <param name="id">A unique parameter identifier.</param>
		/// <seealso cref="Count"/>.
		/// <seealso cref="Value"/>.
		public unsafe GoExtParam FindById(string id)
		{
			// The managed string is copied into a native KString that lives only for this block,
			// so the pointer passed below is valid just for the duration of the lookup.
			using (KString id__ = new KString(id)) {
			// A native null result becomes a null GoExtParam rather than an exception, which is
			// how a missing ID is reported.
			GoExtParam __returnValue = KInternalUtils.ToObject<GoExtParam>(GoExtParams_FindParameterById(this.Handle, id__.CharPtr)); GC.KeepAlive(this); return __returnValue;
			}
		}

	}

}

namespace Valmerex.GoSdk.Tools
{
	using System;
	using System.Runtime.InteropServices;
	using Valmerex.Zen;
	using Valmerex.Zen.Utils.Internal;

	unsafe partial class GoExtParams
	{
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoExtParams_FindParameterById(IntPtr self, sbyte* value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoExtParams_ParameterAt(IntPtr self, ulong value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoExtParams_ParameterCount(IntPtr self);
		internal static unsafe Zen.KPointer xxGoExtParams_type = new Zen.KPointer((void*)Module1.Export("xxGoExtParams_type"));
	}
}
