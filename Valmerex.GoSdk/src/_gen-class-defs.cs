/*
 * Declares managed mirrors of three native values: two fixed-layout structs whose field offsets
 * and byte sizes must match the native ones, and an int-backed wrapper for tool kinds. Each type
 * exposes a KTypeId built from a pointer slot in Module1, and those slots start as -1. The two
 * structs check their marshaled size in a static constructor and compare field by field.
 * GoToolType converts freely to and from int, so any integer, listed or not, can be carried.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.GoSdk.Messages;

namespace Valmerex.GoSdk {

[StructLayout(LayoutKind.Explicit, Size = 8, Pack = 16)]
public partial struct GoDataStream
{
    [FieldOffset(0)]
	public GoDataStep Step;

    /// <summary>
    /// Id sits at byte 4, so Step must fit in bytes 0–3 for the marshaled size to stay at the 8
    /// bytes checked below.
    /// </summary>
    [FieldOffset(4)]
	public int Id;


	/// <summary>
	/// Runs once before the type's statics are first used. If the marshaled size is not 8, it
	/// throws, so a layout change that alters the size fails at that point.
	/// </summary>
	static GoDataStream() {
		if (Marshal.SizeOf(typeof(GoDataStream)) != 8) {
			throw new System.InvalidOperationException(string.Format("{0} size does not match underlying native structure size", "GoDataStream"));
		}
	}

	public static unsafe Valmerex.Zen.KType KTypeId {
		get {
			// Reads the Module1 slot each time the property is read, so the result follows the
			// slot's current value.
			IntPtr ktype = new IntPtr(Valmerex.GoSdk.Module1.xxGoDataStream_type);
			return new Valmerex.Zen.KType(ktype);
		}
	}

	public override bool Equals(object obj) {
		if (!(obj is Valmerex.GoSdk.GoDataStream))
			return false;
		// The is-check above guarantees the unboxing cast succeeds; null and other types have
		// already returned false.
		return Equals((Valmerex.GoSdk.GoDataStream)obj);
	}

	/// <summary>
	/// Compares the step and the id.
	/// </summary>
	public bool Equals(GoDataStream other) {
		// Step is compared through its own Equals and Id by value; both must match.
		return (Step.Equals(other.Step) && Id == other.Id);
	}


	public static bool operator ==(GoDataStream a, GoDataStream b) {
		return (a.Equals(b));
	}

	public static bool operator !=(GoDataStream a, GoDataStream b) {
		return !(a.Equals(b));
	}
}

[StructLayout(LayoutKind.Explicit, Size = 12, Pack = 16)]
public partial struct GoDataStreamId
{
    [FieldOffset(0)]
	public int Step;

    [FieldOffset(4)]
	public int Id;

    /// <summary>
    /// Three 4-byte ints at offsets 0, 4 and 8 fill exactly the 12 bytes the static constructor
    /// checks.
    /// </summary>
    [FieldOffset(8)]
	public int source;


	static GoDataStreamId() {
		if (Marshal.SizeOf(typeof(GoDataStreamId)) != 12) {
			throw new System.InvalidOperationException(string.Format("{0} size does not match underlying native structure size", "GoDataStreamId"));
		}
	}

	public static unsafe Valmerex.Zen.KType KTypeId {
		get {
			IntPtr ktype = new IntPtr(Valmerex.GoSdk.Module1.xxGoDataStreamId_type);
			return new Valmerex.Zen.KType(ktype);
		}
	}

	public override bool Equals(object obj) {
		if (!(obj is Valmerex.GoSdk.GoDataStreamId))
			return false;
		return Equals((Valmerex.GoSdk.GoDataStreamId)obj);
	}

	/// <summary>
	/// Compares the step, the id and the source.
	/// </summary>
	public bool Equals(GoDataStreamId other) {
		return (Step == other.Step && Id == other.Id && source == other.source);
	}


	public static bool operator ==(GoDataStreamId a, GoDataStreamId b) {
		return (a.Equals(b));
	}

	public static bool operator !=(GoDataStreamId a, GoDataStreamId b) {
		return !(a.Equals(b));
	}
}

public struct GoToolType
{
	/// <summary>
	/// Holds the raw integer. default(GoToolType) holds 0, which matches RangePosition rather than
	/// Unknown (-1).
	/// </summary>
	private int ev;

	public const int Unknown = -1;

	/* Range tools */
	public const int RangePosition = 0;
	public const int RangeThickness = 1;   // GoRangeThickness type.

	/* Profile tools */
	public const int ProfileArea = 2;   // GoProfileArea type.
	/// <summary>
	/// Codes are not grouped by category: profile and surface values interleave (ProfileBoundingBox
	/// is 21, SurfaceBoundingBox is 11). Code must not assume a numeric range per category.
	/// </summary>
	public const int ProfileBoundingBox = 21;   // GoProfileBoundingBox type.
	public const int ProfileBridgeValue = 24;
	public const int ProfileCircle = 3;   // GoProfileCircle type.
	public const int ProfileDimension = 4;   // GoProfileDimension type.
	public const int ProfileGroove = 5;   // GoProfileGroove type.
	public const int ProfileIntersect = 6;   // GoProfileIntersect type.
	public const int ProfileLine = 7;   // GoProfileLine type.
	public const int ProfilePanel = 8;   // GoProfilePanel type.
	public const int ProfilePosition = 9;   // GoProfilePosition type.
	public const int ProfileStrip = 10;   // GoProfileStrip type.
	public const int ProfileRoundCorner = 26;   // GoProfileRoundCorner type.
	public const int ProfileXLine = 27;   // GoProfileXLine type.

	/* Surface tools */
	public const int SurfaceBoundingBox = 11;   // GoSurfaceBoundingBox type.
	public const int SurfaceCountersunkHole = 20;   // GoSurfaceCountersunkHole type.
	public const int SurfaceDimension = 25;   // GoSurfaceDimension type.
	public const int SurfaceEllipse = 12;   // GoSurfaceEllipse type.
	public const int SurfaceHole = 13;   // GoSurfaceHole type.
	public const int SurfaceOpening = 14;   // GoSurfaceOpening type.
	public const int SurfacePlane = 15;   // GoSurfacePlane type.
	public const int SurfacePosition = 16;   // GoSurfacePosition type.
	public const int SurfaceRivet = 22;   // GoSurfaceRivet type.
	public const int SurfaceStud = 17;   // GoSurfaceStud type.
	public const int SurfaceVolume = 18;   // GoSurfaceVolume type.

	/* Miscellaneous tools */
	public const int Script = 19;   // GoScript tool.

	public const int Extensible = 1000;

	public static unsafe Valmerex.Zen.KType KTypeId {
		get {
			IntPtr ktype = new IntPtr(Valmerex.GoSdk.Module1.xxGoToolType_type);
			return new Valmerex.Zen.KType(ktype);
		}
	}

	public int Value {
		get { return ev; }
		set { ev = value; }
	}

	public GoToolType(int v) {
		ev = v;
	}

	/// <summary>
	/// There is no range check, so any int, such as 500, becomes a GoToolType, and the reverse
	/// conversion returns it unchanged.
	/// </summary>
	public static implicit operator Valmerex.GoSdk.GoToolType(int v) {
		GoToolType self;
		self.ev = v;
		return self;
	}

	public static implicit operator int(Valmerex.GoSdk.GoToolType v) {
		return v.ev;
	}

	/// <summary>
	/// Returning the raw value makes equal values hash equally, consistent with Equals(GoToolType).
	/// </summary>
	public override int GetHashCode() {
		return ev;
	}

	public bool Equals(int other) {
		return (ev == other);
	}

	public bool Equals(GoToolType other) {
		return (ev == other.ev);
	}

	/// <summary>
	/// Comparing with an int uses the raw value, so a == ProfileArea is true exactly when ev is 2.
	/// </summary>
	public static bool operator ==(GoToolType a, int b) {
		return (a.ev == b);
	}

	public static bool operator ==(GoToolType a, GoToolType b) {
		return a.Equals(b);
	}

	public static bool operator !=(GoToolType a, int b) {
		return !(a.ev == b);
	}

	public static bool operator !=(GoToolType a, GoToolType b) {
		return (a.ev != b.ev);
	}
}

} // namespace Valmerex.GoSdk

namespace Valmerex.GoSdk
{
	using System;
	using System.Runtime.InteropServices;
	using Valmerex.Zen;
	using Valmerex.Zen.Utils.Internal;

	unsafe partial class Module1
	{
		/// <summary>
		/// Each slot starts as the pointer -1, and each KTypeId property wraps whatever its slot
		/// holds when read.
		/// </summary>
		internal static unsafe void** xxGoDataStream_type = (void**)-1;
		internal static unsafe void** xxGoDataStreamId_type = (void**)-1;
		internal static unsafe void** xxGoToolType_type = (void**)-1;
	}
}
