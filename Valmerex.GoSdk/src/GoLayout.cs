namespace Valmerex.GoSdk
{
	using System;
	using System.Runtime.InteropServices;

	using Valmerex.Zen;
	using Valmerex.Zen.Utils.Internal;

	using Valmerex.GoSdk;


	/// <summary>
	/// Layout for GoTransform.
	/// @since 1.4.3.9733
	/// @lmitag{kobject,Layout}
	/// </summary>

	public class GoLayout : KObject
	{
#region Type Info

		protected override KRefStyle InternalDefaultRefStyle
		{ 
			get
			{
				var tmp = DefaultRefStyle;
				// Keeps this wrapper reachable until after the native call returns, so a finalizer
				// cannot release the handle while native code still uses it; every accessor below
				// repeats this for the same reason.
				System.GC.KeepAlive(this);
				return tmp;
			}
		}

		
		public static KType KTypeId
		{ 
			get
			{
				// The exported symbol is read as a 64-bit pointer and dereferenced to get the type
				// handle, so this assumes a 64-bit process; a 32-bit build would read past a
				// 4-byte slot.
				var tmp = (IntPtr) Marshal.ReadInt64(Module1.xxGoLayout_type);
				return new KType(tmp);
			}
		}

		public static KRefStyle DefaultRefStyle
		{
			get { return KRefStyle.Reference; }
		}

#endregion Type Info

#region GoSdk API
		
		// Public constructor
		public GoLayout(IntPtr handle)
		: base(handle) 
		{
		}

		/// <summary>
		/// Orientation of the transformed data. The axis which is positively increasing in the 
		/// logical coordinate system is used to make the axes of the transformed data parallel
		/// to this setting. Note: The belt orientation specifies the logical axis which
		/// provides the belt motion. Long-axis indicates collected data scans (profile or mesh) have 
		/// all of their data describing a long line on the belt.
		/// By default, the orientation mirrors the logical coordinate system so the 
		/// long-axis is aligned with the logical y-axis.
		/// 
		/// If the system is configured with a mirror (GoMirror), the orientation is ignored.
		/// @since 1.4.3.9733
		/// </summary>
		public GoOrientation Orientation
		{
			get
			{
				// Only the integer Value crosses the native boundary, so the returned object is a
				// fresh snapshot and changing it does not change the layout until it is assigned
				// back.
				GoOrientation goOrientation = new GoOrientation();
				int orientation = Module1.GoLayout_Orientation(Handle);
				goOrientation.Value = orientation;
				var tmp = goOrientation;
				System.GC.KeepAlive(this);
				return tmp;
			}
			set
			{
				int orientation = value.Value;
				// Check turns a failing native status into an exception, so a rejected orientation
				// leaves the layout unchanged instead of failing silently.
				KInternalUtils.Check(Module1.GoLayout_SetOrientation(Handle, orientation));
				System.GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Start of the transformed data's X dimension (length or width depending on the belt orientation).
		/// @since 1.4.3.9733
		/// </summary>
		public double TransformedDataRegionX
		{
			get
			{
				var tmp = Module1.GoLayout_TransformedDataRegionX(Handle);
				System.GC.KeepAlive(this);
				return tmp;
			}
		}

		/// <summary>
		/// Start of the transformed data's Y dimension (length or width depending on the belt orientation).
		/// @since 1.4.3.9733
		/// </summary>
		public double TransformedDataRegionY
		{
			get
			{
				var tmp = Module1.GoLayout_TransformedDataRegionY(Handle);
				System.GC.KeepAlive(this);
				return tmp;
			}
		}

		/// <summary>
		/// Start of the transformed data's Z dimension (height depending on the belt orientation).
		/// @since 1.4.3.9733
		/// </summary>
		public double TransformedDataRegionZ
		{
			get
			{
				var tmp = Module1.GoLayout_TransformedDataRegionZ(Handle);
				System.GC.KeepAlive(this);
				return tmp;
			}
		}

		/// <summary>
		/// Width of the transformed data (X dimension).
		/// @since 1.4.3.9733
		/// </summary>
		public double TransformedDataRegionWidth
		{
			get
			{
				var tmp = Module1.GoLayout_TransformedDataRegionWidth(Handle);
				System.GC.KeepAlive(this);
				return tmp;
			}
		}


		/// <summary>
		/// Length of the transformed data (Y dimension).
		/// @since 1.4.3.9733
		/// </summary>
		public double TransformedDataRegionLength
		{
			get
			{
				var tmp = Module1.GoLayout_TransformedDataRegionLength(Handle);
				System.GC.KeepAlive(this);
				return tmp;
			}
		}


		/// <summary>
		/// Height of the transformed data (Z dimension).
		/// @since 1.4.3.9733
		/// </summary>
		public double TransformedDataRegionHeight
		{
			get
			{
				var tmp = Module1.GoLayout_TransformedDataRegionHeight(Handle);
				System.GC.KeepAlive(this);
				return tmp;
			}
		}


		/// <summary>
		/// Number of sections that the part spans in the X axis. Only usable with the Mesh Side or Part transformation.
		/// @since 1.7.0.14073
		/// </summary>
		public double XSpacingCount
		{
			get
			{
				// Returned as a double although it is described as a count of sections.
				var tmp = Module1.GoLayout_XSpacingCount(Handle);
				System.GC.KeepAlive(this);
				return tmp;
			}
		}


		/// <summary>
		/// Number of sections that the part spans in the Y axis. Only usable with the Mesh Side or Part transformation.
		/// @since 1.7.0.14073
		/// </summary>
		public double YSpacingCount
		{
			get
			{
				var tmp = Module1.GoLayout_YSpacingCount(Handle);
				System.GC.KeepAlive(this);
				return tmp;
			}
		}


		/// <summary>
		/// @deprecated 1.6.0.12300 Use GoLayout::MultiplexSingleEnabled.
		/// @since 1.4.3.9733
		/// </summary>
		public bool MultiplexBuddyEnabled
		{
			set
			{
				// The native side takes an integer flag, so true is passed as 1 and false as 0.
				KInternalUtils.Check(Module1.GoLayout_EnableMultiplexBuddy(Handle, value ? 1 : 0));
				System.GC.KeepAlive(this);
			}
			
			get
			{
				// The native flag is read back through ToBool rather than compared with 1, so any
				// nonzero value reads as true.
				var tmp = KInternalUtils.ToBool(Module1.GoLayout_MultiplexBuddyEnabled(Handle));
				System.GC.KeepAlive(this);
				return tmp;
			}
		}


		/// <summary>
		/// Underlying sensor is able to self-synchronize with other sensors to eliminate intererence between sensors 
		/// @since 1.9.0.15122
		/// </summary>
		public bool MultiplexSingleEnabled
		{
			set
			{
				KInternalUtils.Check(Module1.GoLayout_EnableMultiplexSingle(Handle, value ? 1 : 0));
				System.GC.KeepAlive(this);
			}
			
			get
			{
				var tmp = KInternalUtils.ToBool(Module1.GoLayout_MultiplexSingleEnabled(Handle));
				System.GC.KeepAlive(this);
				return tmp;
			}
		}


		/// <summary>
		/// Self multiplex delay (in microseconds)
		/// @since 1.9.0.15122
		/// </summary>
		public double MultiplexSingleDelay
		{
			set
			{
				// The delay is passed unchanged in microseconds; any range limit is applied by the
				// native library and surfaces through Check as an exception.
				KInternalUtils.Check(Module1.GoLayout_SetMultiplexSingleDelay(Handle, value));
				System.GC.KeepAlive(this);
			}
			
			get
			{
				var tmp = Module1.GoLayout_MultiplexSingleDelay(Handle);
				System.GC.KeepAlive(this);
				return tmp;
			}
		}


		/// <summary>
		/// Self multiplex period (in microseconds)
		/// @since 1.9.0.15122
		/// </summary>
		public double MultiplexSinglePeriod
		{
			set
			{
				// Compare with MultiplexSinglePeriodMin before setting, since that property
				// reports the lower bound the native side exposes for this period.
				KInternalUtils.Check(Module1.GoLayout_SetMultiplexSinglePeriod(Handle, value));
				System.GC.KeepAlive(this);
			}
			
			get
			{
				var tmp = Module1.GoLayout_MultiplexSinglePeriod(Handle);
				System.GC.KeepAlive(this);
				return tmp;
			}
		}


		/// <summary>
		/// Self multiplex minimum period (in microseconds)
		/// @since 1.9.0.15122
		/// </summary>
		public double MultiplexSinglePeriodMin
		{
			get
			{
				// Read-only and derived by the native library, so it can change after other
				// multiplex settings are written.
				var tmp = Module1.GoLayout_MultiplexSinglePeriodMin(Handle);
				System.GC.KeepAlive(this);
				return tmp;
			}
		}


		/// <summary>
		/// Self multiplex exposure duration (in microseconds)
		/// @since 1.9.0.15122
		/// </summary>
		public double MultiplexSingleExposureDuration
		{
			get
			{
				// Read-only; the exposure duration is reported in microseconds and cannot be set
				// through this wrapper.
				var tmp = Module1.GoLayout_MultiplexSingleExposureDuration(Handle);
				System.GC.KeepAlive(this);
				return tmp;
			}
		}


		/// <summary>
		/// Columns in the grid
		/// @since 2.3.0.10603
		/// </summary>
		public uint GridColumnCount
		{
			set
			{
				// The column count is unsigned, so negative values are impossible here; zero and
				// upper limits are left to the native check.
				KInternalUtils.Check(Module1.GoLayout_SetGridColumnCount(Handle, value));
				System.GC.KeepAlive(this);
			}
			
			get
			{
				var tmp = Module1.GoLayout_GridColumnCount(Handle);
				System.GC.KeepAlive(this);
				return tmp;
			}
		}

		/// <summary>
		/// Columns in grid
		/// @since 2.3.0.10603
		/// </summary>
		public uint GridColumnCountSystemValue
		{
			get
			{
				// Read-only counterpart to GridColumnCount, read through a separate native call,
				// so it may differ from the value last written.
				var tmp = Module1.GoLayout_GridColumnCountSystemValue(Handle);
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
	using Valmerex.Zen;
	using Valmerex.Zen.Utils.Internal;

	unsafe partial class Module1
	{
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoLayout_EnableMultiplexBuddy(IntPtr self, int value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoLayout_EnableMultiplexSingle(IntPtr self, int value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoLayout_GridColumnCount(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoLayout_GridColumnCountSystemValue(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoLayout_MultiplexBuddyEnabled(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoLayout_MultiplexSingleDelay(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoLayout_MultiplexSingleEnabled(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoLayout_MultiplexSingleExposureDuration(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoLayout_MultiplexSinglePeriod(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoLayout_MultiplexSinglePeriodMin(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoLayout_Orientation(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoLayout_SetGridColumnCount(IntPtr self, uint value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoLayout_SetMultiplexSingleDelay(IntPtr self, double value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoLayout_SetMultiplexSinglePeriod(IntPtr self, double value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoLayout_SetOrientation(IntPtr self, int value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoLayout_TransformedDataRegionHeight(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoLayout_TransformedDataRegionLength(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoLayout_TransformedDataRegionWidth(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoLayout_TransformedDataRegionX(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoLayout_TransformedDataRegionY(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoLayout_TransformedDataRegionZ(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoLayout_XSpacingCount(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoLayout_YSpacingCount(IntPtr self);
		internal static IntPtr xxGoLayout_type;
	}
}
