/*
 * Wraps a native recording filter handle as a KObject and forwards each property to a GoSdk32
 * export declared in the Module1 partial below. The combine type crosses as a plain int packed
 * into or out of a GoReplayCombineType struct. The three sub-objects come back as native handles
 * that KInternalUtils.ToObject turns into managed wrappers. Each instance accessor ends with
 * GC.KeepAlive(this) so the wrapper stays reachable until its handle has been used.
 */
using System;
using Valmerex.Zen;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk
{
	public unsafe class GoRecordingFilter : KObject
	{
		protected override KRefStyle InternalDefaultRefStyle
		{
			get
			{
				KRefStyle result = DefaultRefStyle;
				// Called after the value is read so this wrapper cannot be collected mid-getter;
				// every accessor below closes the same way.
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Builds the type identifier from a 64-bit value read through the pointer held in
		/// Module1.__imp_xxGoRecordingFilter_type.
		/// </summary>
		public static KType KTypeId => new KType((nint)(*(long*)Module1.__imp_xxGoRecordingFilter_type));

		public static KRefStyle DefaultRefStyle => (KRefStyle)0;

		public GoRecordingFilter(nint handle)
			: base(handle)
		{
		}

		public GoReplayCombineType ConditionCombineType
		{
			get
			{
				GoReplayCombineType result = default(GoReplayCombineType);
				// The native getter returns the combine type as a raw int, which fills Value of a
				// default-initialised struct.
				int combineType = Module1.GoRecordingFilter_ConditionCombineType(base.Handle);
				result.Value = combineType;
				GoReplayCombineType combineTypeResult = result;
				GC.KeepAlive(this);
				return combineTypeResult;
			}
			set
			{
				GoReplayCombineType goReplayCombineType = value;
				int combineType = goReplayCombineType.Value;
				// The native setter's int status goes through KInternalUtils.Check before
				// KeepAlive runs.
				KInternalUtils.Check(Module1.GoRecordingFilter_SetConditionCombineType(base.Handle, combineType));
				GC.KeepAlive(this);
			}
		}

		public GoReplayAnyMeasurement AnyMeasurement
		{
			get
			{
				// The native getter returns a handle that ToObject maps to a
				// GoReplayAnyMeasurement; AnyData and Measurement follow the same route.
				GoReplayAnyMeasurement result = KInternalUtils.ToObject<GoReplayAnyMeasurement>(Module1.GoRecordingFilter_AnyMeasurement(base.Handle));
				GC.KeepAlive(this);
				return result;
			}
		}

		public GoReplayAnyData AnyData
		{
			get
			{
				GoReplayAnyData result = KInternalUtils.ToObject<GoReplayAnyData>(Module1.GoRecordingFilter_AnyData(base.Handle));
				GC.KeepAlive(this);
				return result;
			}
		}

		public GoReplayMeasurement Measurement
		{
			get
			{
				GoReplayMeasurement result = KInternalUtils.ToObject<GoReplayMeasurement>(Module1.GoRecordingFilter_Measurement(base.Handle));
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
		/// <summary>
		/// ExactSpelling binds each Cdecl entry point by its exact name in GoSdk32.
		/// </summary>
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoRecordingFilter_AnyData(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoRecordingFilter_AnyMeasurement(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoRecordingFilter_ConditionCombineType(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoRecordingFilter_Measurement(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoRecordingFilter_SetConditionCombineType(IntPtr self, int value);
		internal static unsafe void** __imp_xxGoRecordingFilter_type = (void**)-1;
	}
}
