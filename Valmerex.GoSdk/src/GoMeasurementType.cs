/*
 * Identifies a measurement kind as an int wrapped in a struct, with one named constant per
 * measurement output grouped by prefix: Range, Profile, Surface and ScriptOutput, plus Extensible.
 * The named values cover every integer from 0 to 138 exactly once, but their declaration order
 * does not follow numeric order. Implicit conversions to and from int, integer equality and a hash
 * equal to the integer let a measurement type be converted and compared purely by its number. Like
 * the other wrappers, it reads its runtime type handle through a pointer field in the shared
 * partial Module1 class.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// Kind of a measurement; one constant per measurement class, in the order of GoMeasurements.GetMeasurementInstance.
/// </summary>
public struct GoMeasurementType
{

    /// <summary>
    /// Dereferences the Module1 pointer as a 64-bit value and wraps it in a new KType on each read,
    /// so the pointer must hold a readable address first.
    /// </summary>
    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoMeasurementType_type)); }} }

    /// <summary>
    /// Numbering starts here at 0 with the two Range constants, 0 and 1; the Profile constants
    /// continue without gaps from 2.
    /// </summary>
    public const int RangePositionZ = 0;

    public const int RangeThicknessThickness = 1;

    /// <summary>
    /// Profile values run consecutively from 2 up to ProfileStripHeight at 68, and each set of
    /// names with a common stem after Profile, such as ProfileBox, takes one contiguous block, for
    /// example 5 to 11.
    /// </summary>
    public const int ProfileAreaArea = 2;

    public const int ProfileAreaCentroidX = 3;

    public const int ProfileAreaCentroidZ = 4;

    public const int ProfileBoxX = 5;

    public const int ProfileBoxZ = 6;

    public const int ProfileBoxWidth = 7;

    public const int ProfileBoxHeight = 8;

    public const int ProfileBoxGlobalX = 9;

    public const int ProfileBoxGlobalY = 10;

    public const int ProfileBoxGlobalAngle = 11;

    public const int ProfileBridgeValueBridgeValue = 12;

    public const int ProfileBridgeValueAngle = 13;

    public const int ProfileBridgeValueWindow = 14;

    public const int ProfileBridgeValueStdDev = 15;

    public const int ProfileCircleX = 16;

    public const int ProfileCircleZ = 17;

    public const int ProfileCircleRadius = 18;

    public const int ProfileCircleStdDev = 19;

    public const int ProfileCircleMinError = 20;

    public const int ProfileCircleMinErrorX = 21;

    public const int ProfileCircleMinErrorZ = 22;

    public const int ProfileCircleMaxError = 23;

    public const int ProfileCircleMaxErrorX = 24;

    public const int ProfileCircleMaxErrorZ = 25;

    public const int ProfileDimWidth = 26;

    public const int ProfileDimHeight = 27;

    public const int ProfileDimDistance = 28;

    public const int ProfileDimCenterX = 29;

    public const int ProfileDimCenterZ = 30;

    public const int ProfileIntersectX = 31;

    public const int ProfileIntersectZ = 32;

    public const int ProfileIntersectAngle = 33;

    public const int ProfileGrooveX = 34;

    public const int ProfileGrooveZ = 35;

    public const int ProfileGrooveWidth = 36;

    public const int ProfileGrooveDepth = 37;

    public const int ProfileLineStdDev = 38;

    public const int ProfileLineMinError = 39;

    public const int ProfileLineMaxError = 40;

    public const int ProfileLinePercentile = 41;

    public const int ProfileLineOffset = 42;

    public const int ProfileLineAngle = 43;

    public const int ProfileLineMinErrorX = 44;

    public const int ProfileLineMaxErrorX = 45;

    public const int ProfileLineMinErrorZ = 46;

    public const int ProfileLineMaxErrorZ = 47;

    public const int ProfilePanelGap = 48;

    public const int ProfilePanelFlush = 49;

    public const int ProfilePanelLeftGapX = 50;

    public const int ProfilePanelLeftGapZ = 51;

    public const int ProfilePanelLeftFlushX = 52;

    public const int ProfilePanelLeftFlushZ = 53;

    public const int ProfilePanelLeftSurfaceAngle = 54;

    public const int ProfilePanelRightGapX = 55;

    public const int ProfilePanelRightGapZ = 56;

    public const int ProfilePanelRightFlushX = 57;

    public const int ProfilePanelRightFlushZ = 58;

    public const int ProfilePanelRightSurfaceAngle = 59;

    public const int ProfileRoundCornerX = 60;

    public const int ProfileRoundCornerZ = 61;

    public const int ProfileRoundCornerAngle = 62;

    public const int ProfilePositionX = 63;

    public const int ProfilePositionZ = 64;

    public const int ProfileStripX = 65;

    public const int ProfileStripZ = 66;

    public const int ProfileStripWidth = 67;

    public const int ProfileStripHeight = 68;

    /// <summary>
    /// Declared among the Profile constants but numbered after ScriptOutput: ProfileXLineZ is 137
    /// and ProfileXLineValidity is 138, so sorting by value puts these two last, after 136, not
    /// next to ProfileStripHeight at 68.
    /// </summary>
    public const int ProfileXLineZ = 137;

    public const int ProfileXLineValidity = 138;

    /// <summary>
    /// Surface values begin at 69, right after ProfileStripHeight, and run without gaps to
    /// SurfaceCountersunkHoleAxisOrientation at 135.
    /// </summary>
    public const int SurfaceBoxX = 69;

    public const int SurfaceBoxY = 70;

    public const int SurfaceBoxZ = 71;

    public const int SurfaceBoxZAngle = 72;

    public const int SurfaceBoxGlobalX = 73;

    public const int SurfaceBoxGlobalY = 74;

    public const int SurfaceBoxGlobalZAngle = 75;

    public const int SurfaceBoxLength = 76;

    public const int SurfaceBoxWidth = 77;

    public const int SurfaceBoxHeight = 78;

    public const int SurfaceDimWidth = 79;

    public const int SurfaceDimHeight = 80;

    public const int SurfaceDimLength = 81;

    public const int SurfaceDimDistance = 82;

    public const int SurfaceDimPlaneDistance = 83;

    public const int SurfaceDimCenterX = 84;

    public const int SurfaceDimCenterY = 85;

    public const int SurfaceDimCenterZ = 86;

    public const int SurfaceEllipseMajor = 87;

    public const int SurfaceEllipseMinor = 88;

    public const int SurfaceEllipseRatio = 89;

    public const int SurfaceEllipseZAngle = 90;

    public const int SurfaceHoleX = 91;

    public const int SurfaceHoleY = 92;

    public const int SurfaceHoleZ = 93;

    public const int SurfaceHoleRadius = 94;

    public const int SurfaceOpeningX = 95;

    public const int SurfaceOpeningY = 96;

    public const int SurfaceOpeningZ = 97;

    public const int SurfaceOpeningWidth = 98;

    public const int SurfaceOpeningLength = 99;

    public const int SurfaceOpeningAngle = 100;

    public const int SurfacePlaneXAngle = 101;

    public const int SurfacePlaneYAngle = 102;

    public const int SurfacePlaneZOffset = 103;

    public const int SurfacePlaneStdDev = 104;

    public const int SurfacePlaneMinError = 105;

    public const int SurfacePlaneMaxError = 106;

    public const int SurfacePlaneXNormal = 107;

    public const int SurfacePlaneYNormal = 108;

    public const int SurfacePlaneZNormal = 109;

    public const int SurfacePlaneDistance = 110;

    public const int SurfacePositionX = 111;

    public const int SurfacePositionY = 112;

    public const int SurfacePositionZ = 113;

    public const int SurfaceStudBaseX = 114;

    public const int SurfaceStudBaseY = 115;

    public const int SurfaceStudBaseZ = 116;

    public const int SurfaceStudTipX = 117;

    public const int SurfaceStudTipY = 118;

    public const int SurfaceStudTipZ = 119;

    public const int SurfaceStudRadius = 120;

    public const int SurfaceVolumeVolume = 121;

    public const int SurfaceVolumeArea = 122;

    public const int SurfaceVolumeThickness = 123;

    /// <summary>
    /// The SurfaceCountersunkHole block is the largest contiguous run, twelve values from 124 to
    /// 135.
    /// </summary>
    public const int SurfaceCountersunkHoleX = 124;

    public const int SurfaceCountersunkHoleY = 125;

    public const int SurfaceCountersunkHoleZ = 126;

    public const int SurfaceCountersunkHoleOuterRadius = 127;

    public const int SurfaceCountersunkHoleDepth = 128;

    public const int SurfaceCountersunkHoleBevelRadius = 129;

    public const int SurfaceCountersunkHoleBevelAngle = 130;

    public const int SurfaceCountersunkHoleXAngle = 131;

    public const int SurfaceCountersunkHoleYAngle = 132;

    public const int SurfaceCountersunkHoleCounterboreDepth = 133;

    public const int SurfaceCountersunkHoleAxisTilt = 134;

    public const int SurfaceCountersunkHoleAxisOrientation = 135;

    /// <summary>
    /// ScriptOutput at 136 follows the last Surface value; the next unnamed number after the named
    /// block is 139, because the two XLine constants occupy 137 and 138.
    /// </summary>
    public const int ScriptOutput = 136;

    /// <summary>
    /// Extensible sits far outside the 0 to 138 block at 1000; numbers from 139 to 999 have no name
    /// but are still accepted, since nothing here validates the stored value.
    /// </summary>
    public const int Extensible = 1000;

    /// <summary>
    /// Holds the measurement number; a default instance holds 0 and so equals RangePositionZ.
    /// </summary>
    private int ev;

    public int Value { get { return ev; } set { ev = value; } }

    public GoMeasurementType(int v) { ev = v; }

    /// <summary>
    /// Any int converts, so GoMeasurementType m = 137 gives ProfileXLineZ, and m ==
    /// GoMeasurementType.ProfileXLineZ is true through the int overload of ==.
    /// </summary>
    public static implicit operator GoMeasurementType(int v) { var tmp_ = default(GoMeasurementType); tmp_.ev = v; return tmp_; }

    public static implicit operator int(GoMeasurementType v) { return v.ev; }

    /// <summary>
    /// Returning the number itself gives each named type a distinct hash, for example 1000 for
    /// Extensible and 63 for ProfilePositionX.
    /// </summary>
    public override int GetHashCode() { return ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ev == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoMeasurementType other) { return ev == other.ev; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoMeasurementType a, int b) { return a.ev == b; }

    /// <summary>
    /// Routes through Equals, and the matching != negates the same call, so the two operators
    /// always agree.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoMeasurementType a, GoMeasurementType b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoMeasurementType a, int b) { return a.ev != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoMeasurementType a, GoMeasurementType b) { return !a.Equals(b); }
}
}
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        /// <summary>
        /// Read by KTypeId without any check, so it must point at readable memory before that
        /// property is used.
        /// </summary>
        internal static unsafe void** __imp_xxGoMeasurementType_type = (void**)-1;
    }
}
