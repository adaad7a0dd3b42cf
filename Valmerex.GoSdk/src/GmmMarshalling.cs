/*
 * Declares fixed-size value types whose bytes stand in for native structures that managed code
 * never looks inside, then adds explicit casts from three public wrapper structs. Each struct uses
 * sequential layout with one private placeholder field. The Size argument sets the total byte
 * count, and the field's type sets the alignment. The casts copy raw memory through a pointer
 * rather than mapping fields, so they depend only on the two structs' sizes, never on field names
 * or order.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#region UnsafeValueTypes

// Opaque native value types, laid out with the sizes of their native counterparts.

#region class GoAccelSensorPortAllocPorts
[StructLayout( LayoutKind.Sequential, Size = 12 )]
[UnsafeValueType]
[NativeCppClass]
internal struct GoAccelSensorPortAllocPorts
{
	/// <summary>
	/// The lone short field gives this struct 2-byte alignment, while Size = 12 pads it to 12
	/// bytes, so a copy moves all 12 bytes, not just the field.
	/// </summary>
	short _unused0000;
}
#endregion

#region class GoAcceleratorMgSensorBackup
/// <summary>
/// The 76 bytes after the int field have no names, so managed code can hold or copy this block but
/// cannot read any part of it.
/// </summary>
[StructLayout( LayoutKind.Sequential, Size = 76 )]
[UnsafeValueType]
[NativeCppClass]
internal struct GoAcceleratorMgSensorBackup
{
	int _unused0000;
}
#endregion

#region class GoAcceleratorMgrAccelUpdate
/// <summary>
/// Unlike most of its neighbours, this type has no UnsafeValueType marker, so the runtime does not
/// treat its locals as overrun-prone buffers; its size is just one 8-byte block.
/// </summary>
[StructLayout( LayoutKind.Sequential, Size = 8 )]
[NativeCppClass]
internal struct GoAcceleratorMgrAccelUpdate
{
	int _unused0000;
}
#endregion

#region class GoAcceleratorMgrSensorInfo
[StructLayout( LayoutKind.Sequential, Size = 116 )]
[UnsafeValueType]
[NativeCppClass]
internal struct GoAcceleratorMgrSensorInfo
{
	int _unused0000;
}
#endregion

#region class GoAcceleratorMgrSensorParam
[StructLayout( LayoutKind.Sequential, Size = 32 )]
[UnsafeValueType]
[NativeCppClass]
internal struct GoAcceleratorMgrSensorParam
{
	int _unused0000;
}
#endregion

#region class GoActiveAreaConfig
/// <summary>
/// The long field gives 8-byte alignment, and 240 is a multiple of 8, so arrays of this struct pack
/// with no gap between elements.
/// </summary>
[StructLayout( LayoutKind.Sequential, Size = 240 )]
[UnsafeValueType]
[NativeCppClass]
internal struct GoActiveAreaConfig
{
	long _unused0000;
}
#endregion

#region class GoAddressInfo
[StructLayout( LayoutKind.Sequential, Size = 64 )]
[UnsafeValueType]
[NativeCppClass]
internal struct GoAddressInfo
{
	int _unused0000;
}
#endregion

#region class GoBuddyInfo
[StructLayout( LayoutKind.Sequential, Size = 8 )]
[NativeCppClass]
internal struct GoBuddyInfo
{
	int _unused0000;
}
#endregion

#region class GoDataStream
[StructLayout( LayoutKind.Sequential, Size = 8 )]
[NativeCppClass]
internal partial struct GoDataStream
{
	/// <summary>
	/// This declaration is partial; the cast from the public wrapper is added further down, and
	/// this 8-byte size is the length that cast copies.
	/// </summary>
	int _unused0000;
}
#endregion

#region class GoDataStreamId
[StructLayout( LayoutKind.Sequential, Size = 12 )]
[UnsafeValueType]
[NativeCppClass]
internal partial struct GoDataStreamId
{
	int _unused0000;
}
#endregion

#region class GoElement32u
[StructLayout( LayoutKind.Sequential, Size = 20 )]
[UnsafeValueType]
[NativeCppClass]
internal struct GoElement32u
{
	int _unused0000;
}
#endregion

#region class GoElement64f
[StructLayout( LayoutKind.Sequential, Size = 40 )]
[UnsafeValueType]
[NativeCppClass]
internal struct GoElement64f
{
	long _unused0000;
}
#endregion

#region class GoElementBool
[StructLayout( LayoutKind.Sequential, Size = 12 )]
[UnsafeValueType]
[NativeCppClass]
internal struct GoElementBool
{
	int _unused0000;
}
#endregion

#region class GoFeatureOption
[StructLayout( LayoutKind.Sequential, Size = 152 )]
[UnsafeValueType]
[NativeCppClass]
internal struct GoFeatureOption
{
	long _unused0000;
}
#endregion

#region class GoFilter
[StructLayout( LayoutKind.Sequential, Size = 48 )]
[UnsafeValueType]
[NativeCppClass]
internal struct GoFilter
{
	long _unused0000;
}
#endregion

#region class GoIndicator
[StructLayout( LayoutKind.Sequential, Size = 16 )]
[UnsafeValueType]
[NativeCppClass]
internal struct GoIndicator
{
	long _unused0000;
}
#endregion

#region class GoMeasurementData
[StructLayout( LayoutKind.Sequential, Size = 16 )]
[UnsafeValueType]
[NativeCppClass]
internal struct GoMeasurementData
{
	long _unused0000;
}
#endregion

#region class GoMeasurementOption
[StructLayout( LayoutKind.Sequential, Size = 80 )]
[UnsafeValueType]
[NativeCppClass]
internal struct GoMeasurementOption
{
	long _unused0000;
}
#endregion

#region class GoOutputCompositeSource
[StructLayout( LayoutKind.Sequential, Size = 8 )]
[NativeCppClass]
internal partial struct GoOutputCompositeSource
{
	int _unused0000;
}
#endregion

#region class GoPolygonCornerParameters
[StructLayout( LayoutKind.Sequential, Size = 24 )]
[UnsafeValueType]
[NativeCppClass]
internal struct GoPolygonCornerParameters
{
	long _unused0000;
}
#endregion

#region class GoPortInfo
/// <summary>
/// A size of 10 is valid here only because the short field needs 2-byte alignment, and 10 is a
/// multiple of 2; with a wider field, the runtime would round the size up.
/// </summary>
[StructLayout( LayoutKind.Sequential, Size = 10 )]
[UnsafeValueType]
[NativeCppClass]
internal struct GoPortInfo
{
	short _unused0000;
}
#endregion

#region class GoStamp
[StructLayout( LayoutKind.Sequential, Size = 64 )]
[UnsafeValueType]
[NativeCppClass]
internal struct GoStamp
{
	long _unused0000;
}
#endregion

#region class GoStates
[StructLayout( LayoutKind.Sequential, Size = 68 )]
[UnsafeValueType]
[NativeCppClass]
internal struct GoStates
{
	int _unused0000;
}
#endregion

#region class GoToolDataOutputOption
[StructLayout( LayoutKind.Sequential, Size = 152 )]
[UnsafeValueType]
[NativeCppClass]
internal struct GoToolDataOutputOption
{
	long _unused0000;
}
#endregion

#region class GoTracheidEllipse
[StructLayout( LayoutKind.Sequential, Size = 40 )]
[UnsafeValueType]
[NativeCppClass]
internal struct GoTracheidEllipse
{
	double _unused0000;
}
#endregion

#region class GoTransformation
[StructLayout( LayoutKind.Sequential, Size = 48 )]
[UnsafeValueType]
[NativeCppClass]
internal struct GoTransformation
{
	double _unused0000;
}
#endregion

#region class GoTransformedDataRegion
[StructLayout( LayoutKind.Sequential, Size = 48 )]
[UnsafeValueType]
[NativeCppClass]
internal struct GoTransformedDataRegion
{
	double _unused0000;
}
#endregion

#region class GoUpgradeFxArgs
[StructLayout( LayoutKind.Sequential, Size = 8 )]
[NativeCppClass]
internal struct GoUpgradeFxArgs
{
	/// <summary>
	/// Here the field fills the whole declared size (one 8-byte double), so no padding follows it.
	/// </summary>
	double _unused0000;
}
#endregion

#region class kPoint16s
[StructLayout( LayoutKind.Sequential, Size = 4 )]
[NativeCppClass]
internal struct kPoint16s
{
	short _unused0000;
}
#endregion

#region class kPoint3d16s
[StructLayout( LayoutKind.Sequential, Size = 6 )]
[NativeCppClass]
public struct kPoint3d16s
{
	/// <summary>
	/// Unlike the other opaque types here, this one is public, so code outside the assembly can
	/// declare values of it while still seeing no fields.
	/// </summary>
	short _unused0000;
}
#endregion

#region class kPoint3d64f
[StructLayout( LayoutKind.Sequential, Size = 24 )]
[UnsafeValueType]
[NativeCppClass]
internal struct kPoint3d64f
{
	double _unused0000;
}
#endregion

#region class kPoint64f
[StructLayout( LayoutKind.Sequential, Size = 16 )]
[UnsafeValueType]
[NativeCppClass]
internal struct kPoint64f
{
	double _unused0000;
}
#endregion

#region class Go3dTransform64f
[StructLayout( LayoutKind.Sequential, Size = 96 )]
[UnsafeValueType]
[NativeCppClass]
internal struct Go3dTransform64f
{
	double _unused0000;
}
#endregion

#region class ICLRRuntimeHost
/// <summary>
/// Every 8-byte type in this group with a long field has an 8-byte block aligned to 8, so any
/// handle-sized value fits with room to spare.
/// </summary>
[StructLayout( LayoutKind.Sequential, Size = 8 )]
[NativeCppClass]
internal struct ICLRRuntimeHost
{
	long _unused0000;
}
#endregion

#region class ICorRuntimeHost
[StructLayout( LayoutKind.Sequential, Size = 8 )]
[NativeCppClass]
internal struct ICorRuntimeHost
{
	long _unused0000;
}
#endregion

#region class IUnknown
[StructLayout( LayoutKind.Sequential, Size = 8 )]
[NativeCppClass]
internal struct IUnknown
{
	long _unused0000;
}
#endregion

#region class _EXCEPTION_POINTERS
[StructLayout( LayoutKind.Sequential, Size = 16 )]
[NativeCppClass]
internal struct _EXCEPTION_POINTERS
{
	long _unused0000;
}
#endregion

#region class _GUID
[StructLayout( LayoutKind.Sequential, Size = 16 )]
[UnsafeValueType]
[NativeCppClass]
internal struct _GUID
{
	int _unused0000;
}
#endregion

#region class __s_GUID
[StructLayout( LayoutKind.Sequential, Size = 16 )]
[UnsafeValueType]
[NativeCppClass]
internal struct __s_GUID
{
	int _unused0000;
}
#endregion

#region class _s__ThrowInfo
/// <summary>
/// Size 28 is a multiple of 4, which matches the int field's alignment, so no extra padding is
/// added at the end.
/// </summary>
[StructLayout( LayoutKind.Sequential, Size = 28 )]
[NativeCppClass]
internal struct _s__ThrowInfo
{
	int _unused0000;
}
#endregion

#region class AnonymousNativeType
[StructLayout( LayoutKind.Sequential, Size = 8 )]
[NativeCppClass]
internal struct AnonymousNativeType
{
	long _unused0000;
}
#endregion

#region class kIpAddress
[StructLayout( LayoutKind.Sequential, Size = 20 )]
[UnsafeValueType]
[NativeCppClass]
internal struct kIpAddress
{
	int _unused0000;
}
#endregion

#endregion

#region Conversions
// The public wrapper structs have the same size and layout as these native ones, so a cast copies
// their bytes unchanged.

internal unsafe partial struct GoDataStream
{
	/// <summary>
	/// Takes the address of the by-value parameter, which is already a fixed local copy and so
	/// needs no fixed statement, then reads this struct's 8 bytes from it. The wrapper's fields are
	/// never interpreted, only its bytes.
	/// </summary>
	public static explicit operator GoDataStream( Valmerex.GoSdk.GoDataStream value ) { return *(GoDataStream*)&value; }
}

internal unsafe partial struct GoDataStreamId
{
	/// <summary>
	/// Same pattern as above: 12 bytes are read from the wrapper's address, so the wrapper must
	/// span at least those 12 bytes for the copy to stay within it.
	/// </summary>
	public static explicit operator GoDataStreamId( Valmerex.GoSdk.GoDataStreamId value ) { return *(GoDataStreamId*)&value; }
}

internal unsafe partial struct GoOutputCompositeSource
{
	/// <summary>
	/// The parameter type is fully qualified because the simple name GoOutputCompositeSource here
	/// refers to this global struct; without the namespace, the operator would convert the type to
	/// itself.
	/// </summary>
	public static explicit operator GoOutputCompositeSource( Valmerex.GoSdk.Outputs.GoOutputCompositeSource value ) { return *(GoOutputCompositeSource*)&value; }
}
#endregion
