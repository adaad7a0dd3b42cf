/*
 * Managed wrappers for four native surface tools (hole, opening, plane and position), each holding
 * only the native handle it inherits from GoSurfaceTool. Every property or method here calls one
 * Cdecl import declared in Module1, passing Handle, and converts at the boundary: byte flags go
 * through KInternalUtils.ToBool, unsigned counts go through unchecked casts to long, object
 * pointers go through KInternalUtils.ToObject, and the opening type int is wrapped in a
 * GoSurfaceOpeningType. Setters pass the native int status to KInternalUtils.Check. A wrapper is
 * built around a handle the caller already has, and the static KTypeId getters read type addresses
 * from static fields on Module1.
 */
namespace Valmerex.GoSdk.Tools
{
	using Zen;
	using Zen.Utils.Internal;
	using global::System;
	
		/// <summary>
		/// Hole tool wrapper. Each member forwards to one native GoSurfaceHole function on Handle,
		/// and no state is kept on the managed side.
		/// </summary>
		public unsafe class GoSurfaceHole: GoSurfaceTool
		{
			
			/// <summary>
			/// This limit is a managed constant only. Nothing in this class compares RefRegionCount
			/// or GetRefRegion indexes against it.
			/// </summary>
			public const long MaxRefRegions = 2L;
	
			
			/// <summary>
			/// The getter returns whatever double the native tool reports, and the setter sends the
			/// caller's value unchanged. No sign or range test is done here, so a zero or negative
			/// radius reaches the native setter as is, and only the returned status decides whether
			/// it was accepted.
			/// </summary>
			public double NominalRadius
			{
				get
				{
					// Every native call in these wrappers is followed by GC.KeepAlive(this).
					// Without it, the wrapper could be collected once Handle has been read, while
					// the native function is still using that handle.
					var value = Module1.GoSurfaceHole_NominalRadius(Handle);
					GC.KeepAlive(this);
					// The result is held in a local so that GC.KeepAlive can run after the native
					// call and before the return. Returning the native call's result directly
					// would leave no point after the call at which to keep the wrapper alive.
					return value;
				}
				set
				{
					// The native setter returns a status code rather than throwing, and every
					// setter in these wrappers passes that status to KInternalUtils.Check.
					KInternalUtils.Check(Module1.GoSurfaceHole_SetNominalRadius(Handle, value));
					// GC.KeepAlive comes after Check, so the wrapper stays reachable through both
					// the native call and the handling of its status.
					GC.KeepAlive(this);
				}
			}
			
			/// <summary>
			/// The tolerance is stored on its own and is not compared with NominalRadius here. For
			/// example, a tolerance of 5 with a radius of 2 is passed to native code without any
			/// check between the two.
			/// </summary>
			public double RadiusTolerance
			{
				get
				{
					var value = Module1.GoSurfaceHole_RadiusTolerance(Handle);
					GC.KeepAlive(this);
					return value;
				}
				set
				{
					KInternalUtils.Check(Module1.GoSurfaceHole_SetRadiusTolerance(Handle, value));
					GC.KeepAlive(this);
				}
			}
			
			/// <summary>
			/// In Module1 the native getter for this flag returns a byte, while the matching enable
			/// function takes an int. The two directions therefore use different conversions:
			/// ToBool when reading, and an explicit 1 or 0 when writing.
			/// </summary>
			public bool PartialDetectionEnabled
			{
				get
				{
					// Native booleans are integers. ToBool converts them on read, and setters send
					// exactly 1 or 0.
					var value = KInternalUtils.ToBool(Module1.GoSurfaceHole_PartialDetectionEnabled(Handle));
					GC.KeepAlive(this);
					return value;
				}
				set
				{
					// Check receives the int status returned by the enable call, not the flag that
					// was sent.
					KInternalUtils.Check(Module1.GoSurfaceHole_EnablePartialDetection(Handle, value ? 1 : 0));
					GC.KeepAlive(this);
				}
			}
			
			/// <summary>
			/// This flag and the Region object are read through separate native calls. Region can
			/// be read and changed whether or not this flag is on, because the wrapper never looks
			/// at RegionEnabled before returning the region.
			/// </summary>
			public bool RegionEnabled
			{
				get
				{
					var value = KInternalUtils.ToBool(Module1.GoSurfaceHole_RegionEnabled(Handle));
					GC.KeepAlive(this);
					return value;
				}
				set
				{
					KInternalUtils.Check(Module1.GoSurfaceHole_EnableRegion(Handle, value ? 1 : 0));
					GC.KeepAlive(this);
				}
			}
			
			public GoRegion3d Region
			{
				get
				{
					// The region object is fetched from the native tool on each read, and there is
					// no setter. It is changed through the returned object, not replaced.
					var value = KInternalUtils.ToObject<GoRegion3d>(Module1.GoSurfaceHole_Region(Handle));
					// The pointer returned by the native call goes straight to ToObject. This
					// getter has no explicit null test before wrapping, unlike GetRegion on the
					// plane tool.
					GC.KeepAlive(this);
					return value;
				}
			}
			
			/// <summary>
			/// Enabling reference regions and setting RefRegionCount are separate native calls.
			/// Setting the count does not turn this flag on, and turning the flag on leaves the
			/// count as it was.
			/// </summary>
			public bool RefRegionsEnabled
			{
				get
				{
					var value = KInternalUtils.ToBool(Module1.GoSurfaceHole_RefRegionsEnabled(Handle));
					GC.KeepAlive(this);
					return value;
				}
				set
				{
					KInternalUtils.Check(Module1.GoSurfaceHole_EnableRefRegions(Handle, value ? 1 : 0));
					GC.KeepAlive(this);
				}
			}
			
			public long RefRegionCount
			{
				get
				{
					// The native count is declared as ulong in Module1. For example, a native
					// count of 2 arrives as 2UL and is returned as 2L.
					var value = Module1.GoSurfaceHole_RefRegionCount(Handle);
					GC.KeepAlive(this);
					// The native count is unsigned and is reinterpreted without an overflow check.
					// A native value above long.MaxValue would show up here as a negative number.
					return unchecked((long) value);
				}
				set
				{
					// The unchecked cast never throws. A negative count is passed on as a very
					// large unsigned value, for example -1 becomes 18446744073709551615, so any
					// range check is left to the native setter.
					KInternalUtils.Check(Module1.GoSurfaceHole_SetRefRegionCount(Handle, unchecked((ulong) value)));
					GC.KeepAlive(this);
				}
			}
			
			/// <summary>
			/// Each call makes a fresh native lookup for the requested index and wraps the result,
			/// so nothing is cached between calls. With MaxRefRegions at 2 the expected indexes are
			/// 0 and 1, but an index such as 5 is still sent to native code as 5.
			/// </summary>
			public GoSurfaceRegion2d GetRefRegion(long index)
			{
				// The index is cast to ulong unchecked, just as in the count setter. This wrapper
				// does no bounds check against RefRegionCount or MaxRefRegions.
				var value = KInternalUtils.ToObject<GoSurfaceRegion2d>(Module1.GoSurfaceHole_RefRegionAt(Handle, unchecked((ulong) index)));
				GC.KeepAlive(this);
				return value;
			}
			
			/// <summary>
			/// Auto tilt is a flag only. Turning it on or off does not read or change TiltXAngle or
			/// TiltYAngle from this wrapper.
			/// </summary>
			public bool AutoTiltEnabled
			{
				get
				{
					var value = KInternalUtils.ToBool(Module1.GoSurfaceHole_AutoTiltEnabled(Handle));
					GC.KeepAlive(this);
					return value;
				}
				set
				{
					KInternalUtils.Check(Module1.GoSurfaceHole_EnableAutoTilt(Handle, value ? 1 : 0));
					GC.KeepAlive(this);
				}
			}
			
			/// <summary>
			/// The manual tilt angles are stored independently of AutoTiltEnabled, and the wrapper
			/// does not reject writes while auto tilt is on.
			/// </summary>
			public double TiltXAngle
			{
				get
				{
					var value = Module1.GoSurfaceHole_TiltXAngle(Handle);
					GC.KeepAlive(this);
					return value;
				}
				set
				{
					// The angle is sent exactly as given, with no wrapping or normalization here,
					// so 370 is passed as 370 rather than 10.
					KInternalUtils.Check(Module1.GoSurfaceHole_SetTiltXAngle(Handle, value));
					GC.KeepAlive(this);
				}
			}
			
			public double TiltYAngle
			{
				get
				{
					var value = Module1.GoSurfaceHole_TiltYAngle(Handle);
					GC.KeepAlive(this);
					return value;
				}
				set
				{
					// This uses the same unchanged pass-through as the X angle. The two tilt
					// angles are set by separate native calls and are not checked against each
					// other.
					KInternalUtils.Check(Module1.GoSurfaceHole_SetTiltYAngle(Handle, value));
					GC.KeepAlive(this);
				}
			}
			
			/// <summary>
			/// The enable flag for the depth limit is separate from the DepthLimit value. Turning
			/// it off does not clear the stored limit, so turning it back on later uses the value
			/// that was last set.
			/// </summary>
			public bool DepthLimitEnabled
			{
				get
				{
					var value = KInternalUtils.ToBool(Module1.GoSurfaceHole_DepthLimitEnabled(Handle));
					GC.KeepAlive(this);
					return value;
				}
				set
				{
					KInternalUtils.Check(Module1.GoSurfaceHole_EnableDepthLimit(Handle, value ? 1 : 0));
					GC.KeepAlive(this);
				}
			}
			
			public double DepthLimit
			{
				get
				{
					// The stored limit is read back whether or not DepthLimitEnabled is on.
					var value = Module1.GoSurfaceHole_DepthLimit(Handle);
					GC.KeepAlive(this);
					return value;
				}
				set
				{
					// The depth limit value is kept separately from DepthLimitEnabled. Setting it
					// does not enable the limit.
					KInternalUtils.Check(Module1.GoSurfaceHole_SetDepthLimit(Handle, value));
					GC.KeepAlive(this);
				}
			}
			
			public GoSurfaceHoleX XMeasurement
			{
				get
				{
					// Each measurement accessor asks the native tool for its output object on
					// every read rather than storing it in a field.
					var value = KInternalUtils.ToObject<GoSurfaceHoleX>(Module1.GoSurfaceHole_XMeasurement(Handle));
					GC.KeepAlive(this);
					return value;
				}
			}
			
			/// <summary>
			/// This follows the same pattern as XMeasurement. The native tool supplies the output
			/// object, and the wrapper does not keep a reference to it.
			/// </summary>
			public GoSurfaceHoleY YMeasurement
			{
				get
				{
					var value = KInternalUtils.ToObject<GoSurfaceHoleY>(Module1.GoSurfaceHole_YMeasurement(Handle));
					GC.KeepAlive(this);
					return value;
				}
			}
			
			/// <summary>
			/// The Z measurement output is fetched from native code on each read, in the same way
			/// as the X and Y outputs.
			/// </summary>
			public GoSurfaceHoleZ ZMeasurement
			{
				get
				{
					var value = KInternalUtils.ToObject<GoSurfaceHoleZ>(Module1.GoSurfaceHole_ZMeasurement(Handle));
					GC.KeepAlive(this);
					return value;
				}
			}
			
			/// <summary>
			/// The radius measurement output is separate from the NominalRadius and RadiusTolerance
			/// settings. It is returned as its own wrapper type rather than as a double.
			/// </summary>
			public GoSurfaceHoleRadius RadiusMeasurement
			{
				get
				{
					var value = KInternalUtils.ToObject<GoSurfaceHoleRadius>(Module1.GoSurfaceHole_RadiusMeasurement(Handle));
					GC.KeepAlive(this);
					return value;
				}
			}
			
			/// <summary>
			/// For the hole tool this property is named Point. The opening tool exposes its
			/// equivalent as CenterPoint, so code that handles both tools cannot use one property
			/// name for the two.
			/// </summary>
			public GoSurfaceHoleCenterPoint Point
			{
				get
				{
					var value = KInternalUtils.ToObject<GoSurfaceHoleCenterPoint>(Module1.GoSurfaceHole_Point(Handle));
					GC.KeepAlive(this);
					return value;
				}
			}
			
			/// <summary>
			/// The override forwards to the static DefaultRefStyle, so the instance and static
			/// views always agree.
			/// </summary>
			protected override KRefStyle InternalDefaultRefStyle { get { var result = DefaultRefStyle; GC.KeepAlive(this); return result; } }
			
			/// <summary>
			/// Being static, this getter has no Handle to protect, which is why it makes no
			/// GC.KeepAlive call.
			/// </summary>
			public static KType KTypeId
			{
				get
				{
					// The type identity is the address of the imported native type symbol. It is
					// rebuilt through ToInt64 into a new IntPtr on each read rather than cached.
					return new KType(new IntPtr(Module1.__imp_xxGoSurfaceHole_type.ToInt64()));
				}
			}
			
			/// <summary>
			/// The default style is default(KRefStyle), the zero value of that type.
			/// </summary>
			public static KRefStyle DefaultRefStyle { get { return default(KRefStyle); } }
			
			/// <summary>
			/// Wraps an existing native handle that the caller supplies. No native object is
			/// created here.
			/// </summary>
			public GoSurfaceHole(IntPtr handle) : base(handle) {}
		}
	
	
		/// <summary>
		/// Opening tool wrapper. It has the same region, tilt and depth settings as the hole tool,
		/// plus a type and width, length and angle nominals and tolerances.
		/// </summary>
		public unsafe class GoSurfaceOpening: GoSurfaceTool
		{
			
			/// <summary>
			/// This is the same value as the hole tool's MaxRefRegions, and it is likewise never
			/// compared with RefRegionCount or GetRefRegion indexes in this class.
			/// </summary>
			public const long MaxRefRegions = 2L;
	
			
			/// <summary>
			/// The opening type is stored separately from the width, length, angle and radius
			/// settings. None of those setters reads OpeningType before sending its value.
			/// </summary>
			public GoSurfaceOpeningType OpeningType
			{
				get
				{
					// The opening type crosses the native boundary as a raw int stored in
					// GoSurfaceOpeningType.Value. The getter wraps that int without checking it
					// against known types.
					var val = new GoSurfaceOpeningType{ Value = Module1.GoSurfaceOpening_Type(Handle) };
					// The wrapper is assigned to a second local before GC.KeepAlive so that the
					// return value is fixed once the native call has finished.
					var value = val;
					GC.KeepAlive(this);
					return value;
				}
				set
				{
					// The setter unwraps Value and passes the int unchanged, so the native setter
					// decides whether the type is accepted.
					int rawValue;
					var val = (value);
					rawValue = val.Value;
					// Check gets the status of the type change only. Any effect the new type has
					// on the other nominals is left to native code.
					KInternalUtils.Check(Module1.GoSurfaceOpening_SetType(Handle, rawValue));
					GC.KeepAlive(this);
				}
			}
			
			/// <summary>
			/// The width is sent unchanged, with no comparison against NominalLength, so a width
			/// larger than the length is passed through as given.
			/// </summary>
			public double NominalWidth
			{
				get
				{
					var value = Module1.GoSurfaceOpening_NominalWidth(Handle);
					GC.KeepAlive(this);
					return value;
				}
				set
				{
					KInternalUtils.Check(Module1.GoSurfaceOpening_SetNominalWidth(Handle, value));
					GC.KeepAlive(this);
				}
			}
			
			/// <summary>
			/// The length nominal is read and written independently of the width, each through its
			/// own native function.
			/// </summary>
			public double NominalLength
			{
				get
				{
					var value = Module1.GoSurfaceOpening_NominalLength(Handle);
					GC.KeepAlive(this);
					return value;
				}
				set
				{
					KInternalUtils.Check(Module1.GoSurfaceOpening_SetNominalLength(Handle, value));
					GC.KeepAlive(this);
				}
			}
			
			/// <summary>
			/// The angle nominal goes through as a raw double. As with the tilt angles, no
			/// normalization is done here.
			/// </summary>
			public double NominalAngle
			{
				get
				{
					var value = Module1.GoSurfaceOpening_NominalAngle(Handle);
					GC.KeepAlive(this);
					return value;
				}
				set
				{
					KInternalUtils.Check(Module1.GoSurfaceOpening_SetNominalAngle(Handle, value));
					GC.KeepAlive(this);
				}
			}
			
			/// <summary>
			/// The opening tool has its own NominalRadius, separate from the hole tool's. It is set
			/// regardless of the current OpeningType.
			/// </summary>
			public double NominalRadius
			{
				get
				{
					var value = Module1.GoSurfaceOpening_NominalRadius(Handle);
					GC.KeepAlive(this);
					return value;
				}
				set
				{
					KInternalUtils.Check(Module1.GoSurfaceOpening_SetNominalRadius(Handle, value));
					GC.KeepAlive(this);
				}
			}
			
			/// <summary>
			/// Each tolerance is paired by name with one nominal, but the wrapper never relates the
			/// two, for example by checking that a width tolerance is smaller than the width.
			/// </summary>
			public double WidthTolerance
			{
				get
				{
					var value = Module1.GoSurfaceOpening_WidthTolerance(Handle);
					GC.KeepAlive(this);
					return value;
				}
				set
				{
					KInternalUtils.Check(Module1.GoSurfaceOpening_SetWidthTolerance(Handle, value));
					GC.KeepAlive(this);
				}
			}
			
			/// <summary>
			/// The length tolerance is independent of the length nominal on the managed side.
			/// </summary>
			public double LengthTolerance
			{
				get
				{
					var value = Module1.GoSurfaceOpening_LengthTolerance(Handle);
					GC.KeepAlive(this);
					return value;
				}
				set
				{
					KInternalUtils.Check(Module1.GoSurfaceOpening_SetLengthTolerance(Handle, value));
					GC.KeepAlive(this);
				}
			}
			
			/// <summary>
			/// The angle tolerance is sent unchanged, just like the angle nominal.
			/// </summary>
			public double AngleTolerance
			{
				get
				{
					var value = Module1.GoSurfaceOpening_AngleTolerance(Handle);
					GC.KeepAlive(this);
					return value;
				}
				set
				{
					KInternalUtils.Check(Module1.GoSurfaceOpening_SetAngleTolerance(Handle, value));
					GC.KeepAlive(this);
				}
			}
			
			/// <summary>
			/// Partial detection follows the same byte read and 1 or 0 write pattern as the hole
			/// tool's flag of the same name.
			/// </summary>
			public bool PartialDetectionEnabled
			{
				get
				{
					var value = KInternalUtils.ToBool(Module1.GoSurfaceOpening_PartialDetectionEnabled(Handle));
					GC.KeepAlive(this);
					return value;
				}
				set
				{
					KInternalUtils.Check(Module1.GoSurfaceOpening_EnablePartialDetection(Handle, value ? 1 : 0));
					GC.KeepAlive(this);
				}
			}
			
			public bool RegionEnabled
			{
				get
				{
					// The region flag is read through its own native call. The Region object below
					// is fetched separately and is not gated by this flag.
					var value = KInternalUtils.ToBool(Module1.GoSurfaceOpening_RegionEnabled(Handle));
					GC.KeepAlive(this);
					return value;
				}
				set
				{
					KInternalUtils.Check(Module1.GoSurfaceOpening_EnableRegion(Handle, value ? 1 : 0));
					GC.KeepAlive(this);
				}
			}
			
			public GoRegion3d Region
			{
				get
				{
					// The opening's region object is returned as GoRegion3d, the same type the
					// hole tool uses. It is changed through the returned object because there is
					// no setter.
					var value = KInternalUtils.ToObject<GoRegion3d>(Module1.GoSurfaceOpening_Region(Handle));
					GC.KeepAlive(this);
					return value;
				}
			}
			
			public bool RefRegionsEnabled
			{
				get
				{
					// The reference region flag and RefRegionCount are independent native
					// settings, just as on the hole tool.
					var value = KInternalUtils.ToBool(Module1.GoSurfaceOpening_RefRegionsEnabled(Handle));
					GC.KeepAlive(this);
					return value;
				}
				set
				{
					KInternalUtils.Check(Module1.GoSurfaceOpening_EnableRefRegions(Handle, value ? 1 : 0));
					GC.KeepAlive(this);
				}
			}
			
			public long RefRegionCount
			{
				get
				{
					// The native count is unsigned, and the unchecked cast below means a value
					// above long.MaxValue would come back negative.
					var value = Module1.GoSurfaceOpening_RefRegionCount(Handle);
					GC.KeepAlive(this);
					return unchecked((long) value);
				}
				set
				{
					// A negative count is not rejected here. For example, -2 becomes
					// 18446744073709551614 before the native setter sees it.
					KInternalUtils.Check(Module1.GoSurfaceOpening_SetRefRegionCount(Handle, unchecked((ulong) value)));
					GC.KeepAlive(this);
				}
			}
			
			public GoSurfaceRegion2d GetRefRegion(long index)
			{
				// The index gets the same unchecked cast as the count, so -1 is sent as
				// 18446744073709551615. No test against MaxRefRegions or RefRegionCount happens
				// first.
				var value = KInternalUtils.ToObject<GoSurfaceRegion2d>(Module1.GoSurfaceOpening_RefRegionAt(Handle, unchecked((ulong) index)));
				GC.KeepAlive(this);
				return value;
			}
			
			/// <summary>
			/// The auto tilt flag is kept separately from the manual tilt angles, as on the hole
			/// tool.
			/// </summary>
			public bool AutoTiltEnabled
			{
				get
				{
					var value = KInternalUtils.ToBool(Module1.GoSurfaceOpening_AutoTiltEnabled(Handle));
					GC.KeepAlive(this);
					return value;
				}
				set
				{
					KInternalUtils.Check(Module1.GoSurfaceOpening_EnableAutoTilt(Handle, value ? 1 : 0));
					GC.KeepAlive(this);
				}
			}
			
			public double TiltXAngle
			{
				get
				{
					var value = Module1.GoSurfaceOpening_TiltXAngle(Handle);
					GC.KeepAlive(this);
					return value;
				}
				set
				{
					// The manual X tilt is written even while AutoTiltEnabled is on, because the
					// wrapper does not read that flag first.
					KInternalUtils.Check(Module1.GoSurfaceOpening_SetTiltXAngle(Handle, value));
					GC.KeepAlive(this);
				}
			}
			
			public double TiltYAngle
			{
				get
				{
					var value = Module1.GoSurfaceOpening_TiltYAngle(Handle);
					GC.KeepAlive(this);
					return value;
				}
				set
				{
					// The Y tilt behaves like the X tilt: it is passed unchanged and set through
					// its own native call.
					KInternalUtils.Check(Module1.GoSurfaceOpening_SetTiltYAngle(Handle, value));
					GC.KeepAlive(this);
				}
			}
			
			public bool DepthLimitEnabled
			{
				get
				{
					var value = KInternalUtils.ToBool(Module1.GoSurfaceOpening_DepthLimitEnabled(Handle));
					GC.KeepAlive(this);
					return value;
				}
				set
				{
					// Disabling the depth limit leaves DepthLimit as it was, since only the flag
					// is sent.
					KInternalUtils.Check(Module1.GoSurfaceOpening_EnableDepthLimit(Handle, value ? 1 : 0));
					GC.KeepAlive(this);
				}
			}
			
			public double DepthLimit
			{
				get
				{
					var value = Module1.GoSurfaceOpening_DepthLimit(Handle);
					GC.KeepAlive(this);
					return value;
				}
				set
				{
					// Setting the depth limit value does not turn on DepthLimitEnabled, because
					// only the value setter is called.
					KInternalUtils.Check(Module1.GoSurfaceOpening_SetDepthLimit(Handle, value));
					GC.KeepAlive(this);
				}
			}
			
			public GoSurfaceOpeningX XMeasurement
			{
				get
				{
					// The opening tool's measurement outputs are fetched from native code on each
					// read and wrapped in types specific to the opening tool.
					var value = KInternalUtils.ToObject<GoSurfaceOpeningX>(Module1.GoSurfaceOpening_XMeasurement(Handle));
					GC.KeepAlive(this);
					return value;
				}
			}
			
			public GoSurfaceOpeningY YMeasurement
			{
				get
				{
					var value = KInternalUtils.ToObject<GoSurfaceOpeningY>(Module1.GoSurfaceOpening_YMeasurement(Handle));
					GC.KeepAlive(this);
					return value;
				}
			}
			
			public GoSurfaceOpeningZ ZMeasurement
			{
				get
				{
					var value = KInternalUtils.ToObject<GoSurfaceOpeningZ>(Module1.GoSurfaceOpening_ZMeasurement(Handle));
					GC.KeepAlive(this);
					return value;
				}
			}
			
			/// <summary>
			/// The width measurement output is a separate object from the NominalWidth and
			/// WidthTolerance settings.
			/// </summary>
			public GoSurfaceOpeningWidth WidthMeasurement
			{
				get
				{
					var value = KInternalUtils.ToObject<GoSurfaceOpeningWidth>(Module1.GoSurfaceOpening_WidthMeasurement(Handle));
					GC.KeepAlive(this);
					return value;
				}
			}
			
			public GoSurfaceOpeningLength LengthMeasurement
			{
				get
				{
					// The length output follows the same fetch-and-wrap pattern as the width
					// output.
					var value = KInternalUtils.ToObject<GoSurfaceOpeningLength>(Module1.GoSurfaceOpening_LengthMeasurement(Handle));
					GC.KeepAlive(this);
					return value;
				}
			}
			
			public GoSurfaceOpeningAngle AngleMeasurement
			{
				get
				{
					// The angle output is returned as its own wrapper type, separate from
					// NominalAngle.
					var value = KInternalUtils.ToObject<GoSurfaceOpeningAngle>(Module1.GoSurfaceOpening_AngleMeasurement(Handle));
					GC.KeepAlive(this);
					return value;
				}
			}
			
			public GoSurfaceOpeningCenterPoint CenterPoint
			{
				get
				{
					// This is the opening's equivalent of the hole tool's Point property, under a
					// different name.
					var value = KInternalUtils.ToObject<GoSurfaceOpeningCenterPoint>(Module1.GoSurfaceOpening_CenterPoint(Handle));
					GC.KeepAlive(this);
					return value;
				}
			}
			
			/// <summary>
			/// This forwards to the static DefaultRefStyle, so an instance reports the same style
			/// as the type.
			/// </summary>
			protected override KRefStyle InternalDefaultRefStyle { get { var result = DefaultRefStyle; GC.KeepAlive(this); return result; } }
			
			public static KType KTypeId
			{
				get
				{
					// The type identity is the address of the imported native type symbol for the
					// opening tool, read on each access.
					return new KType(new IntPtr(Module1.__imp_xxGoSurfaceOpening_type.ToInt64()));
				}
			}
			
			/// <summary>
			/// As on the other tools, the default reference style is the zero value of KRefStyle.
			/// </summary>
			public static KRefStyle DefaultRefStyle { get { return default(KRefStyle); } }
			
			/// <summary>
			/// Wraps an existing native handle that the caller supplies. No native object is
			/// created here.
			/// </summary>
			public GoSurfaceOpening(IntPtr handle) : base(handle) {}
		}
	
	
		/// <summary>
		/// Plane tool wrapper. It has up to MaxRegions fitting regions and read-only measurement
		/// and plane output objects.
		/// </summary>
		public unsafe class GoSurfacePlane: GoSurfaceTool
		{
			
			/// <summary>
			/// This limit is a managed constant only. RegionCount and GetRegion pass their values
			/// to the native code without comparing them to it.
			/// </summary>
			public const long MaxRegions = 4L;
	
			
			/// <summary>
			/// The name is plural here, unlike the hole and opening tools' single RegionEnabled,
			/// because the plane fits over a list of regions and has no single region object.
			/// </summary>
			public bool RegionsEnabled
			{
				get
				{
					var value = KInternalUtils.ToBool(Module1.GoSurfacePlane_RegionsEnabled(Handle));
					GC.KeepAlive(this);
					return value;
				}
				set
				{
					KInternalUtils.Check(Module1.GoSurfacePlane_EnableRegions(Handle, value ? 1 : 0));
					GC.KeepAlive(this);
				}
			}
			
			/// <summary>
			/// The count is carried as ulong on the native side. The getter casts back to long
			/// unchecked, and the setter casts forward unchecked.
			/// </summary>
			public long RegionCount
			{
				get
				{
					var value = Module1.GoSurfacePlane_RegionCount(Handle);
					GC.KeepAlive(this);
					return unchecked((long) value);
				}
				set
				{
					// With MaxRegions at 4, a count of 5 is still sent as 5 and -1 is sent as
					// 18446744073709551615. Only the native status passed to Check can reject
					// either value.
					KInternalUtils.Check(Module1.GoSurfacePlane_SetRegionCount(Handle, unchecked((ulong) value)));
					GC.KeepAlive(this);
				}
			}
			
			/// <summary>
			/// Plane regions come back as GoRegion3d, while hole and opening reference regions are
			/// GoSurfaceRegion2d. The index goes through the same unchecked long-to-ulong cast as
			/// the count, so -1 is passed as 18446744073709551615.
			/// </summary>
			public GoRegion3d GetRegion(long index)
			{
				// Only this accessor tests for a null native pointer: a null result is returned as
				// null without being wrapped, and the early return still calls GC.KeepAlive so the
				// wrapper lives until the native call is done.
				var ptr = Module1.GoSurfacePlane_RegionAt(Handle, unchecked((ulong) index));
				
				// The native function is declared as returning void*, so the result can be
				// compared directly with null.
				if (ptr == null) { GC.KeepAlive(this); return null; }
	
				// The pointer is wrapped only when it is not null, so a non-null result here
				// always gets a GoRegion3d wrapper.
				var value = KInternalUtils.ToObject<GoRegion3d>(ptr);
				GC.KeepAlive(this);
				return value;
			}
			
			/// <summary>
			/// The plane's outputs are read-only measurement objects, fetched on each read and not
			/// stored on the wrapper.
			/// </summary>
			public GoSurfacePlaneXAngle XAngleMeasurement
			{
				get
				{
					var value = KInternalUtils.ToObject<GoSurfacePlaneXAngle>(Module1.GoSurfacePlane_XAngleMeasurement(Handle));
					GC.KeepAlive(this);
					return value;
				}
			}
			
			public GoSurfacePlaneYAngle YAngleMeasurement
			{
				get
				{
					var value = KInternalUtils.ToObject<GoSurfacePlaneYAngle>(Module1.GoSurfacePlane_YAngleMeasurement(Handle));
					GC.KeepAlive(this);
					return value;
				}
			}
			
			/// <summary>
			/// The Z offset output is fetched in the same way as the angle outputs, through its own
			/// native function.
			/// </summary>
			public GoSurfacePlaneZOffset ZOffsetMeasurement
			{
				get
				{
					var value = KInternalUtils.ToObject<GoSurfacePlaneZOffset>(Module1.GoSurfacePlane_ZOffsetMeasurement(Handle));
					GC.KeepAlive(this);
					return value;
				}
			}
			
			/// <summary>
			/// The standard deviation output has no matching setting on this tool. It is only read.
			/// </summary>
			public GoSurfacePlaneStdDev StdDevMeasurement
			{
				get
				{
					var value = KInternalUtils.ToObject<GoSurfacePlaneStdDev>(Module1.GoSurfacePlane_StdDevMeasurement(Handle));
					GC.KeepAlive(this);
					return value;
				}
			}
			
			/// <summary>
			/// The min error and max error outputs come from two separate native calls, so the two
			/// objects are fetched independently.
			/// </summary>
			public GoSurfacePlaneMinError MinErrorMeasurement
			{
				get
				{
					var value = KInternalUtils.ToObject<GoSurfacePlaneMinError>(Module1.GoSurfacePlane_MinErrorMeasurement(Handle));
					GC.KeepAlive(this);
					return value;
				}
			}
			
			public GoSurfacePlaneMaxError MaxErrorMeasurement
			{
				get
				{
					var value = KInternalUtils.ToObject<GoSurfacePlaneMaxError>(Module1.GoSurfacePlane_MaxErrorMeasurement(Handle));
					GC.KeepAlive(this);
					return value;
				}
			}
			
			/// <summary>
			/// Each of the three normal components has its own output object and native function.
			/// Reading all three makes three native calls.
			/// </summary>
			public GoSurfacePlaneXNormal XNormalMeasurement
			{
				get
				{
					var value = KInternalUtils.ToObject<GoSurfacePlaneXNormal>(Module1.GoSurfacePlane_XNormalMeasurement(Handle));
					GC.KeepAlive(this);
					return value;
				}
			}
			
			public GoSurfacePlaneYNormal YNormalMeasurement
			{
				get
				{
					var value = KInternalUtils.ToObject<GoSurfacePlaneYNormal>(Module1.GoSurfacePlane_YNormalMeasurement(Handle));
					GC.KeepAlive(this);
					return value;
				}
			}
			
			public GoSurfacePlaneZNormal ZNormalMeasurement
			{
				get
				{
					var value = KInternalUtils.ToObject<GoSurfacePlaneZNormal>(Module1.GoSurfacePlane_ZNormalMeasurement(Handle));
					GC.KeepAlive(this);
					return value;
				}
			}
			
			/// <summary>
			/// The distance output is another read-only wrapper, fetched and wrapped on demand.
			/// </summary>
			public GoSurfacePlaneDistance DistanceMeasurement
			{
				get
				{
					var value = KInternalUtils.ToObject<GoSurfacePlaneDistance>(Module1.GoSurfacePlane_DistanceMeasurement(Handle));
					GC.KeepAlive(this);
					return value;
				}
			}
			
			/// <summary>
			/// This returns the fitted plane as an output object, not as a measurement value. It is
			/// fetched from native code on each read.
			/// </summary>
			public GoSurfacePlanePlane Plane
			{
				get
				{
					var value = KInternalUtils.ToObject<GoSurfacePlanePlane>(Module1.GoSurfacePlane_Plane(Handle));
					GC.KeepAlive(this);
					return value;
				}
			}
			
			/// <summary>
			/// The instance override returns the static default, so instance and static views of
			/// the reference style match.
			/// </summary>
			protected override KRefStyle InternalDefaultRefStyle { get { var result = DefaultRefStyle; GC.KeepAlive(this); return result; } }
			
			public static KType KTypeId
			{
				get
				{
					// The type identity is the address of the imported native type symbol for the
					// plane tool, read on each access.
					return new KType(new IntPtr(Module1.__imp_xxGoSurfacePlane_type.ToInt64()));
				}
			}
			
			/// <summary>
			/// The default reference style here is default(KRefStyle), as it is on the other three
			/// tools.
			/// </summary>
			public static KRefStyle DefaultRefStyle { get { return default(KRefStyle); } }
			
			/// <summary>
			/// Wraps an existing native handle that the caller supplies. No native object is
			/// created here.
			/// </summary>
			public GoSurfacePlane(IntPtr handle) : base(handle) {}
		}
	
	
		/// <summary>
		/// Position tool wrapper. It exposes only a feature and read-only measurement and point
		/// objects, and has no settings of its own.
		/// </summary>
		public unsafe class GoSurfacePosition: GoSurfaceTool
		{
			
			/// <summary>
			/// The position tool's only input-side object is this feature. Any settings are made
			/// through the returned GoSurfaceFeature, since the tool has no setters.
			/// </summary>
			public GoSurfaceFeature Feature
			{
				get
				{
					// The feature object is read-only here. Its settings are changed through the
					// returned object.
					var value = KInternalUtils.ToObject<GoSurfaceFeature>(Module1.GoSurfacePosition_Feature(Handle));
					GC.KeepAlive(this);
					return value;
				}
			}
			
			/// <summary>
			/// The X output is fetched on each read, and no copy is kept on the managed side.
			/// </summary>
			public GoSurfacePositionX XMeasurement
			{
				get
				{
					var value = KInternalUtils.ToObject<GoSurfacePositionX>(Module1.GoSurfacePosition_XMeasurement(Handle));
					GC.KeepAlive(this);
					return value;
				}
			}
			
			public GoSurfacePositionY YMeasurement
			{
				get
				{
					var value = KInternalUtils.ToObject<GoSurfacePositionY>(Module1.GoSurfacePosition_YMeasurement(Handle));
					GC.KeepAlive(this);
					return value;
				}
			}
			
			public GoSurfacePositionZ ZMeasurement
			{
				get
				{
					// The Z output follows the same pattern as X and Y, each with its own native
					// function.
					var value = KInternalUtils.ToObject<GoSurfacePositionZ>(Module1.GoSurfacePosition_ZMeasurement(Handle));
					GC.KeepAlive(this);
					return value;
				}
			}
			
			public GoSurfacePositionPoint Point
			{
				get
				{
					// The position tool's point output is named Point, which matches the hole tool
					// but not the opening tool's CenterPoint.
					var value = KInternalUtils.ToObject<GoSurfacePositionPoint>(Module1.GoSurfacePosition_Point(Handle));
					GC.KeepAlive(this);
					return value;
				}
			}
			
			/// <summary>
			/// This forwards to the static DefaultRefStyle, as on the other tools.
			/// </summary>
			protected override KRefStyle InternalDefaultRefStyle { get { var result = DefaultRefStyle; GC.KeepAlive(this); return result; } }
			
			/// <summary>
			/// This reads the position tool's type address from Module1 at each call. It does not
			/// touch any instance state.
			/// </summary>
			public static KType KTypeId
			{
				get
				{
					// The type identity is the address of the imported native type symbol for the
					// position tool, read on each access.
					return new KType(new IntPtr(Module1.__imp_xxGoSurfacePosition_type.ToInt64()));
				}
			}
			
			/// <summary>
			/// The position tool's default reference style is the zero value of KRefStyle.
			/// </summary>
			public static KRefStyle DefaultRefStyle { get { return default(KRefStyle); } }
			
			/// <summary>
			/// Wraps an existing native handle that the caller supplies. No native object is
			/// created here.
			/// </summary>
			public GoSurfacePosition(IntPtr handle) : base(handle) {}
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
		/// Each import uses the Cdecl convention and ExactSpelling, so the runtime binds to the
		/// entry point with exactly this name and does not probe for suffixed variants. Flag
		/// getters such as this one return byte, while the matching enable functions take int.
		/// </summary>
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSurfaceHole_AutoTiltEnabled(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSurfaceHole_DepthLimit(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSurfaceHole_DepthLimitEnabled(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceHole_EnableAutoTilt(IntPtr self, int value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceHole_EnableDepthLimit(IntPtr self, int value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceHole_EnablePartialDetection(IntPtr self, int value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceHole_EnableRefRegions(IntPtr self, int value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceHole_EnableRegion(IntPtr self, int value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSurfaceHole_NominalRadius(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSurfaceHole_PartialDetectionEnabled(IntPtr self);
		/// <summary>
		/// Object getters return a raw IntPtr that the tool wrappers pass to
		/// KInternalUtils.ToObject. Setters and enable functions return an int status that is
		/// passed to KInternalUtils.Check.
		/// </summary>
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceHole_Point(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceHole_RadiusMeasurement(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSurfaceHole_RadiusTolerance(IntPtr self);
		/// <summary>
		/// Indexes are passed as ulong, which is why the managed GetRefRegion casts its long index
		/// unchecked before calling this.
		/// </summary>
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceHole_RefRegionAt(IntPtr self, ulong value);
		/// <summary>
		/// Counts come back as ulong, and the RefRegionCount getters cast them to long unchecked.
		/// </summary>
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoSurfaceHole_RefRegionCount(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSurfaceHole_RefRegionsEnabled(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceHole_Region(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSurfaceHole_RegionEnabled(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceHole_SetDepthLimit(IntPtr self, double value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceHole_SetNominalRadius(IntPtr self, double value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceHole_SetRadiusTolerance(IntPtr self, double value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceHole_SetRefRegionCount(IntPtr self, ulong value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceHole_SetTiltXAngle(IntPtr self, double value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceHole_SetTiltYAngle(IntPtr self, double value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSurfaceHole_TiltXAngle(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSurfaceHole_TiltYAngle(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceHole_XMeasurement(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceHole_YMeasurement(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceHole_ZMeasurement(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceOpening_AngleMeasurement(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSurfaceOpening_AngleTolerance(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSurfaceOpening_AutoTiltEnabled(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceOpening_CenterPoint(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSurfaceOpening_DepthLimit(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSurfaceOpening_DepthLimitEnabled(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceOpening_EnableAutoTilt(IntPtr self, int value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceOpening_EnableDepthLimit(IntPtr self, int value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceOpening_EnablePartialDetection(IntPtr self, int value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceOpening_EnableRefRegions(IntPtr self, int value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceOpening_EnableRegion(IntPtr self, int value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceOpening_LengthMeasurement(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSurfaceOpening_LengthTolerance(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSurfaceOpening_NominalAngle(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSurfaceOpening_NominalLength(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSurfaceOpening_NominalRadius(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSurfaceOpening_NominalWidth(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSurfaceOpening_PartialDetectionEnabled(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceOpening_RefRegionAt(IntPtr self, ulong value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoSurfaceOpening_RefRegionCount(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSurfaceOpening_RefRegionsEnabled(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceOpening_Region(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSurfaceOpening_RegionEnabled(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceOpening_SetAngleTolerance(IntPtr self, double value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceOpening_SetDepthLimit(IntPtr self, double value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceOpening_SetLengthTolerance(IntPtr self, double value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceOpening_SetNominalAngle(IntPtr self, double value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceOpening_SetNominalLength(IntPtr self, double value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceOpening_SetNominalRadius(IntPtr self, double value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceOpening_SetNominalWidth(IntPtr self, double value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceOpening_SetRefRegionCount(IntPtr self, ulong value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceOpening_SetTiltXAngle(IntPtr self, double value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceOpening_SetTiltYAngle(IntPtr self, double value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceOpening_SetType(IntPtr self, int value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceOpening_SetWidthTolerance(IntPtr self, double value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSurfaceOpening_TiltXAngle(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSurfaceOpening_TiltYAngle(IntPtr self);
		/// <summary>
		/// The opening type crosses as a plain int. The OpeningType property wraps it in
		/// GoSurfaceOpeningType on read and unwraps it on write.
		/// </summary>
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceOpening_Type(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceOpening_WidthMeasurement(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoSurfaceOpening_WidthTolerance(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceOpening_XMeasurement(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceOpening_YMeasurement(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfaceOpening_ZMeasurement(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfacePlane_DistanceMeasurement(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfacePlane_EnableRegions(IntPtr self, int value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfacePlane_MaxErrorMeasurement(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfacePlane_MinErrorMeasurement(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfacePlane_Plane(IntPtr self);
		/// <summary>
		/// This is the only import here that returns void* rather than IntPtr. That is what lets
		/// GetRegion compare the result with null directly.
		/// </summary>
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* GoSurfacePlane_RegionAt(IntPtr self, ulong value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoSurfacePlane_RegionCount(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSurfacePlane_RegionsEnabled(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfacePlane_SetRegionCount(IntPtr self, ulong value);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfacePlane_StdDevMeasurement(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfacePlane_XAngleMeasurement(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfacePlane_XNormalMeasurement(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfacePlane_YAngleMeasurement(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfacePlane_YNormalMeasurement(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfacePlane_ZNormalMeasurement(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfacePlane_ZOffsetMeasurement(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfacePosition_Feature(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfacePosition_Point(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfacePosition_XMeasurement(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfacePosition_YMeasurement(IntPtr self);
		[DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSurfacePosition_ZMeasurement(IntPtr self);
		/// <summary>
		/// These four are plain static fields, not imports. Each KTypeId getter reads the address
		/// held here at the time of the call and wraps it in a KType.
		/// </summary>
		internal static IntPtr __imp_xxGoSurfaceHole_type;
		internal static IntPtr __imp_xxGoSurfaceOpening_type;
		internal static IntPtr __imp_xxGoSurfacePlane_type;
		internal static IntPtr __imp_xxGoSurfacePosition_type;
	}
}
