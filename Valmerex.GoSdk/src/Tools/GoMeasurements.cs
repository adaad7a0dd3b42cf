/*
 * Turns a raw native measurement handle into a typed managed wrapper. GetMeasurementInstance
 * passes the handle to Module1.ObjectIs, which calls the native kObject_Is export, once for each
 * candidate type in a fixed order. The first test that answers nonzero selects the type argument
 * given to KInternalUtils.ToObject, and that call's result is returned. The candidate types are
 * the 140 static IntPtr fields on the partial class Module1, which every call shares and reads
 * when it runs. The IntPtr overload only casts and forwards, so both entry points run the same
 * chain and both return null for a handle that no test claims.
 */
using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils.Internal;
namespace Valmerex.GoSdk.Tools {
/// <summary>
/// Declares no fields of its own. The only state its method reads is the set of type fields on
/// Module1, and it keeps nothing between calls. No cache shortens a second lookup of the same
/// handle, so every call starts again at the first test and pays the same number of native calls as
/// before.
/// </summary>
internal static class GoMeasurements {
/// <summary>
/// Maps a native measurement handle to the managed wrapper type that matches its native class,
/// testing the candidates one after another and returning on the first hit. Each test is a separate
/// native call. A handle of the last kind listed, or of no listed kind, costs one call per entry:
/// 140 calls in all. Kinds that appear often are cheaper if they sit near the top.
/// </summary>
internal static unsafe GoMeasurement GetMeasurementInstance(void* measurement) {
// Test 1 of 140. ObjectIs returns an int, and any nonzero value counts as a match, not just 1.
// Each branch returns at once, so the first test that answers nonzero decides the wrapper type
// even if a later test would also have answered nonzero. Moving an entry therefore changes the
// result for any handle that passes more than one test, and it changes the cost for every kind
// listed after the old or new position.
if ((Module1.ObjectIs(measurement, Module1.xxGoExtMeasurement_type)) != 0) {
// The generic argument alone decides the wrapper type, and the handle is passed on exactly as it
// came in. Whatever ToObject returns must convert implicitly to GoMeasurement for this return to
// compile, and the same holds for each of the other returns below.
return KInternalUtils.ToObject<GoExtMeasurement>(measurement);
}
// Tests 2 and 3 cover the two range kinds. A GoRangeThicknessThickness handle is settled after
// three native calls: tests 1 and 2 return zero, test 3 returns nonzero, and the method returns
// before any fourth call is made.
if ((Module1.ObjectIs(measurement, Module1.xxGoRangePositionZ_type)) != 0) {
return KInternalUtils.ToObject<GoRangePositionZ>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoRangeThicknessThickness_type)) != 0) {
return KInternalUtils.ToObject<GoRangeThicknessThickness>(measurement);
}
// The profile kinds start here and run through test 72, GoProfileXLineValidity. For any entry in
// the chain, its cost equals its position. For example, GoProfileAreaCentroidZ at position 6 is
// reached after five zero results and needs six calls in all.
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileAreaArea_type)) != 0) {
return KInternalUtils.ToObject<GoProfileAreaArea>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileAreaCentroidX_type)) != 0) {
return KInternalUtils.ToObject<GoProfileAreaCentroidX>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileAreaCentroidZ_type)) != 0) {
return KInternalUtils.ToObject<GoProfileAreaCentroidZ>(measurement);
}
// Tests 7 to 13 hold the seven profile box kinds. The global-coordinate entries, 11 to 13, come
// after the local X, Z, Width and Height entries, so a GoProfileBoxGlobalAngle handle costs 13
// calls.
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileBoxX_type)) != 0) {
return KInternalUtils.ToObject<GoProfileBoxX>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileBoxZ_type)) != 0) {
return KInternalUtils.ToObject<GoProfileBoxZ>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileBoxWidth_type)) != 0) {
return KInternalUtils.ToObject<GoProfileBoxWidth>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileBoxHeight_type)) != 0) {
return KInternalUtils.ToObject<GoProfileBoxHeight>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileBoxGlobalX_type)) != 0) {
return KInternalUtils.ToObject<GoProfileBoxGlobalX>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileBoxGlobalY_type)) != 0) {
return KInternalUtils.ToObject<GoProfileBoxGlobalY>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileBoxGlobalAngle_type)) != 0) {
return KInternalUtils.ToObject<GoProfileBoxGlobalAngle>(measurement);
}
// Tests 14 to 17 hold the four bridge value kinds. The kind whose name repeats BridgeValue comes
// first, so it is settled in 14 calls and the standard deviation kind in 17.
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileBridgeValueBridgeValue_type)) != 0) {
return KInternalUtils.ToObject<GoProfileBridgeValueBridgeValue>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileBridgeValueAngle_type)) != 0) {
return KInternalUtils.ToObject<GoProfileBridgeValueAngle>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileBridgeValueWindow_type)) != 0) {
return KInternalUtils.ToObject<GoProfileBridgeValueWindow>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileBridgeValueStdDev_type)) != 0) {
return KInternalUtils.ToObject<GoProfileBridgeValueStdDev>(measurement);
}
// Tests 18 to 27 hold ten profile circle kinds. The single min-error entry and its X and Z entries
// (22 to 24) come before the matching max-error trio (25 to 27). GoProfileCircleMaxErrorZ
// therefore costs 27 calls.
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileCircleX_type)) != 0) {
return KInternalUtils.ToObject<GoProfileCircleX>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileCircleZ_type)) != 0) {
return KInternalUtils.ToObject<GoProfileCircleZ>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileCircleRadius_type)) != 0) {
return KInternalUtils.ToObject<GoProfileCircleRadius>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileCircleStdDev_type)) != 0) {
return KInternalUtils.ToObject<GoProfileCircleStdDev>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileCircleMinError_type)) != 0) {
return KInternalUtils.ToObject<GoProfileCircleMinError>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileCircleMinErrorX_type)) != 0) {
return KInternalUtils.ToObject<GoProfileCircleMinErrorX>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileCircleMinErrorZ_type)) != 0) {
return KInternalUtils.ToObject<GoProfileCircleMinErrorZ>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileCircleMaxError_type)) != 0) {
return KInternalUtils.ToObject<GoProfileCircleMaxError>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileCircleMaxErrorX_type)) != 0) {
return KInternalUtils.ToObject<GoProfileCircleMaxErrorX>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileCircleMaxErrorZ_type)) != 0) {
return KInternalUtils.ToObject<GoProfileCircleMaxErrorZ>(measurement);
}
// Tests 28 to 32 hold the profile dimension kinds. GoProfileDimCenterZ, the last of them, is
// reached only after 31 zero results.
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileDimWidth_type)) != 0) {
return KInternalUtils.ToObject<GoProfileDimWidth>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileDimHeight_type)) != 0) {
return KInternalUtils.ToObject<GoProfileDimHeight>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileDimDistance_type)) != 0) {
return KInternalUtils.ToObject<GoProfileDimDistance>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileDimCenterX_type)) != 0) {
return KInternalUtils.ToObject<GoProfileDimCenterX>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileDimCenterZ_type)) != 0) {
return KInternalUtils.ToObject<GoProfileDimCenterZ>(measurement);
}
// Tests 33 to 35 hold the three intersect kinds, with the angle entry last at 35.
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileIntersectX_type)) != 0) {
return KInternalUtils.ToObject<GoProfileIntersectX>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileIntersectZ_type)) != 0) {
return KInternalUtils.ToObject<GoProfileIntersectZ>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileIntersectAngle_type)) != 0) {
return KInternalUtils.ToObject<GoProfileIntersectAngle>(measurement);
}
// Tests 36 to 39 hold the four groove kinds, from X at 36 through depth at 39.
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileGrooveX_type)) != 0) {
return KInternalUtils.ToObject<GoProfileGrooveX>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileGrooveZ_type)) != 0) {
return KInternalUtils.ToObject<GoProfileGrooveZ>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileGrooveWidth_type)) != 0) {
return KInternalUtils.ToObject<GoProfileGrooveWidth>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileGrooveDepth_type)) != 0) {
return KInternalUtils.ToObject<GoProfileGrooveDepth>(measurement);
}
// Tests 40 to 49 hold ten profile line kinds. Here the X and Z error entries alternate min and max
// (46 to 49), unlike the circle block, which lists all min-error entries first. That difference
// only affects cost unless a handle can pass two of these tests.
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileLineStdDev_type)) != 0) {
return KInternalUtils.ToObject<GoProfileLineStdDev>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileLineMinError_type)) != 0) {
return KInternalUtils.ToObject<GoProfileLineMinError>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileLineMaxError_type)) != 0) {
return KInternalUtils.ToObject<GoProfileLineMaxError>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileLinePercentile_type)) != 0) {
return KInternalUtils.ToObject<GoProfileLinePercentile>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileLineOffset_type)) != 0) {
return KInternalUtils.ToObject<GoProfileLineOffset>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileLineAngle_type)) != 0) {
return KInternalUtils.ToObject<GoProfileLineAngle>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileLineMinErrorX_type)) != 0) {
return KInternalUtils.ToObject<GoProfileLineMinErrorX>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileLineMaxErrorX_type)) != 0) {
return KInternalUtils.ToObject<GoProfileLineMaxErrorX>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileLineMinErrorZ_type)) != 0) {
return KInternalUtils.ToObject<GoProfileLineMinErrorZ>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileLineMaxErrorZ_type)) != 0) {
return KInternalUtils.ToObject<GoProfileLineMaxErrorZ>(measurement);
}
// Tests 50 to 61 hold the panel kinds. Gap and flush come first, then five left-side entries (52
// to 56), then the five matching right-side entries (57 to 61). A GoProfilePanelRightSurfaceAngle
// handle costs 61 calls.
if ((Module1.ObjectIs(measurement, Module1.xxGoProfilePanelGap_type)) != 0) {
return KInternalUtils.ToObject<GoProfilePanelGap>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfilePanelFlush_type)) != 0) {
return KInternalUtils.ToObject<GoProfilePanelFlush>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfilePanelLeftGapX_type)) != 0) {
return KInternalUtils.ToObject<GoProfilePanelLeftGapX>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfilePanelLeftGapZ_type)) != 0) {
return KInternalUtils.ToObject<GoProfilePanelLeftGapZ>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfilePanelLeftFlushX_type)) != 0) {
return KInternalUtils.ToObject<GoProfilePanelLeftFlushX>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfilePanelLeftFlushZ_type)) != 0) {
return KInternalUtils.ToObject<GoProfilePanelLeftFlushZ>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfilePanelLeftSurfaceAngle_type)) != 0) {
return KInternalUtils.ToObject<GoProfilePanelLeftSurfaceAngle>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfilePanelRightGapX_type)) != 0) {
return KInternalUtils.ToObject<GoProfilePanelRightGapX>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfilePanelRightGapZ_type)) != 0) {
return KInternalUtils.ToObject<GoProfilePanelRightGapZ>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfilePanelRightFlushX_type)) != 0) {
return KInternalUtils.ToObject<GoProfilePanelRightFlushX>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfilePanelRightFlushZ_type)) != 0) {
return KInternalUtils.ToObject<GoProfilePanelRightFlushZ>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfilePanelRightSurfaceAngle_type)) != 0) {
return KInternalUtils.ToObject<GoProfilePanelRightSurfaceAngle>(measurement);
}
// Tests 62 to 64 hold the three round corner kinds.
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileRoundCornerX_type)) != 0) {
return KInternalUtils.ToObject<GoProfileRoundCornerX>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileRoundCornerZ_type)) != 0) {
return KInternalUtils.ToObject<GoProfileRoundCornerZ>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileRoundCornerAngle_type)) != 0) {
return KInternalUtils.ToObject<GoProfileRoundCornerAngle>(measurement);
}
// Tests 65 and 66 hold the profile position kinds. Only X and Z are listed for profile positions,
// while the surface position block later lists X, Y and Z.
if ((Module1.ObjectIs(measurement, Module1.xxGoProfilePositionX_type)) != 0) {
return KInternalUtils.ToObject<GoProfilePositionX>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfilePositionZ_type)) != 0) {
return KInternalUtils.ToObject<GoProfilePositionZ>(measurement);
}
// Tests 67 to 70 hold the four strip kinds, with the height entry last at 70.
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileStripX_type)) != 0) {
return KInternalUtils.ToObject<GoProfileStripX>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileStripZ_type)) != 0) {
return KInternalUtils.ToObject<GoProfileStripZ>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileStripWidth_type)) != 0) {
return KInternalUtils.ToObject<GoProfileStripWidth>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileStripHeight_type)) != 0) {
return KInternalUtils.ToObject<GoProfileStripHeight>(measurement);
}
// Tests 71 and 72 hold the X-line kinds. GoProfileXLineValidity at 72 is the last profile entry,
// so every kind below it pays at least 72 calls.
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileXLineZ_type)) != 0) {
return KInternalUtils.ToObject<GoProfileXLineZ>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoProfileXLineValidity_type)) != 0) {
return KInternalUtils.ToObject<GoProfileXLineValidity>(measurement);
}
// The surface kinds start at test 73, so any surface handle gets 72 zero results before its first
// chance to match. The surface box block holds ten entries, 73 to 82, so a GoSurfaceBoxHeight
// handle costs 82 calls.
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceBoxX_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceBoxX>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceBoxY_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceBoxY>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceBoxZ_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceBoxZ>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceBoxZAngle_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceBoxZAngle>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceBoxGlobalX_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceBoxGlobalX>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceBoxGlobalY_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceBoxGlobalY>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceBoxGlobalZAngle_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceBoxGlobalZAngle>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceBoxLength_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceBoxLength>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceBoxWidth_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceBoxWidth>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceBoxHeight_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceBoxHeight>(measurement);
}
// Tests 83 to 90 hold eight surface dimension kinds. The plane distance entry (87) sits between
// distance and the three center entries.
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceDimWidth_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceDimWidth>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceDimHeight_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceDimHeight>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceDimLength_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceDimLength>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceDimDistance_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceDimDistance>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceDimPlaneDistance_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceDimPlaneDistance>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceDimCenterX_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceDimCenterX>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceDimCenterY_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceDimCenterY>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceDimCenterZ_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceDimCenterZ>(measurement);
}
// Tests 91 to 94 hold the four ellipse kinds.
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceEllipseMajor_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceEllipseMajor>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceEllipseMinor_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceEllipseMinor>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceEllipseRatio_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceEllipseRatio>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceEllipseZAngle_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceEllipseZAngle>(measurement);
}
// Tests 95 to 98 hold the four hole kinds, with the radius entry after X, Y and Z.
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceHoleX_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceHoleX>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceHoleY_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceHoleY>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceHoleZ_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceHoleZ>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceHoleRadius_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceHoleRadius>(measurement);
}
// Tests 99 to 104 hold the six opening kinds.
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceOpeningX_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceOpeningX>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceOpeningY_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceOpeningY>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceOpeningZ_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceOpeningZ>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceOpeningWidth_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceOpeningWidth>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceOpeningLength_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceOpeningLength>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceOpeningAngle_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceOpeningAngle>(measurement);
}
// Tests 105 to 114 hold ten plane kinds. The three normal components come after the error entries,
// and distance comes last at 114.
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfacePlaneXAngle_type)) != 0) {
return KInternalUtils.ToObject<GoSurfacePlaneXAngle>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfacePlaneYAngle_type)) != 0) {
return KInternalUtils.ToObject<GoSurfacePlaneYAngle>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfacePlaneZOffset_type)) != 0) {
return KInternalUtils.ToObject<GoSurfacePlaneZOffset>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfacePlaneStdDev_type)) != 0) {
return KInternalUtils.ToObject<GoSurfacePlaneStdDev>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfacePlaneMinError_type)) != 0) {
return KInternalUtils.ToObject<GoSurfacePlaneMinError>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfacePlaneMaxError_type)) != 0) {
return KInternalUtils.ToObject<GoSurfacePlaneMaxError>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfacePlaneXNormal_type)) != 0) {
return KInternalUtils.ToObject<GoSurfacePlaneXNormal>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfacePlaneYNormal_type)) != 0) {
return KInternalUtils.ToObject<GoSurfacePlaneYNormal>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfacePlaneZNormal_type)) != 0) {
return KInternalUtils.ToObject<GoSurfacePlaneZNormal>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfacePlaneDistance_type)) != 0) {
return KInternalUtils.ToObject<GoSurfacePlaneDistance>(measurement);
}
// Tests 115 to 117 hold the surface position kinds: X, Y and Z.
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfacePositionX_type)) != 0) {
return KInternalUtils.ToObject<GoSurfacePositionX>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfacePositionY_type)) != 0) {
return KInternalUtils.ToObject<GoSurfacePositionY>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfacePositionZ_type)) != 0) {
return KInternalUtils.ToObject<GoSurfacePositionZ>(measurement);
}
// Tests 118 to 124 hold seven stud kinds: the base trio, then the tip trio, then radius at 124.
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceStudBaseX_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceStudBaseX>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceStudBaseY_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceStudBaseY>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceStudBaseZ_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceStudBaseZ>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceStudTipX_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceStudTipX>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceStudTipY_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceStudTipY>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceStudTipZ_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceStudTipZ>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceStudRadius_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceStudRadius>(measurement);
}
// Tests 125 to 127 hold the three volume kinds.
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceVolumeVolume_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceVolumeVolume>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceVolumeArea_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceVolumeArea>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceVolumeThickness_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceVolumeThickness>(measurement);
}
// Tests 128 to 139 hold twelve countersunk hole kinds, the last block before script output.
// GoSurfaceCountersunkHoleAxisOrientation at 139 is the most costly match among the measurement
// kinds, one call short of the full chain.
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceCountersunkHoleX_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceCountersunkHoleX>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceCountersunkHoleY_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceCountersunkHoleY>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceCountersunkHoleZ_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceCountersunkHoleZ>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceCountersunkHoleOuterRadius_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceCountersunkHoleOuterRadius>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceCountersunkHoleDepth_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceCountersunkHoleDepth>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceCountersunkHoleBevelRadius_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceCountersunkHoleBevelRadius>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceCountersunkHoleBevelAngle_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceCountersunkHoleBevelAngle>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceCountersunkHoleXAngle_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceCountersunkHoleXAngle>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceCountersunkHoleYAngle_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceCountersunkHoleYAngle>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceCountersunkHoleCounterboreDepth_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceCountersunkHoleCounterboreDepth>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceCountersunkHoleAxisTilt_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceCountersunkHoleAxisTilt>(measurement);
}
if ((Module1.ObjectIs(measurement, Module1.xxGoSurfaceCountersunkHoleAxisOrientation_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceCountersunkHoleAxisOrientation>(measurement);
}
// Script output is tested last. A handle that passes this test costs the full 140 calls before it
// is wrapped, and every earlier test has already had the chance to claim it.
if ((Module1.ObjectIs(measurement, Module1.xxGoScriptOutput_type)) != 0) {
return KInternalUtils.ToObject<GoScriptOutput>(measurement);
}
// Reached only when none of the 140 type tests succeeded. Callers get null rather than an
// exception, so every caller must check for null before using the result. A measurement kind added
// to the native library but not listed above also ends up here.
return null;
}
/// <summary>
/// The same dispatch for a handle held as an IntPtr (GoProfileStrip reads its measurements so).
/// </summary>
internal static unsafe GoMeasurement GetMeasurementInstance(global::System.IntPtr measurement) {
// Converts the IntPtr to a raw pointer without changing its address and forwards it. This overload
// adds no tests of its own and returns exactly what the pointer overload returns, including null
// for an unmatched handle. It is marked unsafe because the cast to void* needs an unsafe context.
return GetMeasurementInstance((void*)measurement);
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
        /// Binds to the kObject_Is export of kApi32 using the cdecl convention, under which the
        /// caller clears the arguments from the stack. ExactSpelling stops the runtime from also
        /// trying suffixed variants of the entry point name. The result is declared as an int
        /// rather than a bool, which is why every test compares it with zero. The first argument is
        /// the handle under test and the second is one of the type fields below.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="kObject_Is")] internal static extern int ObjectIs(void* self, IntPtr value);
        /// <summary>
        /// There is one static IntPtr for each native type that GetMeasurementInstance tests, 140
        /// in all, and each is passed as the second argument to ObjectIs by exactly one test. The
        /// fields are declared in alphabetical order, but that order has no effect: the order of
        /// the if statements in the dispatch decides both the cost and which test wins. The
        /// dispatch reads the fields on every call, so a change to a field takes effect on the next
        /// lookup.
        /// </summary>
        internal static IntPtr xxGoExtMeasurement_type;
        /// <summary>
        /// The profile fields run from here to xxGoProfileXLineZ_type, 69 fields in all. In the
        /// dispatch they take positions 4 to 72, grouped by tool rather than alphabetically.
        /// </summary>
        internal static IntPtr xxGoProfileAreaArea_type;
        internal static IntPtr xxGoProfileAreaCentroidX_type;
        internal static IntPtr xxGoProfileAreaCentroidZ_type;
        internal static IntPtr xxGoProfileBoxGlobalAngle_type;
        internal static IntPtr xxGoProfileBoxGlobalX_type;
        internal static IntPtr xxGoProfileBoxGlobalY_type;
        internal static IntPtr xxGoProfileBoxHeight_type;
        internal static IntPtr xxGoProfileBoxWidth_type;
        internal static IntPtr xxGoProfileBoxX_type;
        internal static IntPtr xxGoProfileBoxZ_type;
        internal static IntPtr xxGoProfileBridgeValueAngle_type;
        internal static IntPtr xxGoProfileBridgeValueBridgeValue_type;
        internal static IntPtr xxGoProfileBridgeValueStdDev_type;
        internal static IntPtr xxGoProfileBridgeValueWindow_type;
        internal static IntPtr xxGoProfileCircleMaxError_type;
        internal static IntPtr xxGoProfileCircleMaxErrorX_type;
        internal static IntPtr xxGoProfileCircleMaxErrorZ_type;
        internal static IntPtr xxGoProfileCircleMinError_type;
        internal static IntPtr xxGoProfileCircleMinErrorX_type;
        internal static IntPtr xxGoProfileCircleMinErrorZ_type;
        internal static IntPtr xxGoProfileCircleRadius_type;
        internal static IntPtr xxGoProfileCircleStdDev_type;
        internal static IntPtr xxGoProfileCircleX_type;
        internal static IntPtr xxGoProfileCircleZ_type;
        internal static IntPtr xxGoProfileDimCenterX_type;
        internal static IntPtr xxGoProfileDimCenterZ_type;
        internal static IntPtr xxGoProfileDimDistance_type;
        internal static IntPtr xxGoProfileDimHeight_type;
        internal static IntPtr xxGoProfileDimWidth_type;
        internal static IntPtr xxGoProfileGrooveDepth_type;
        internal static IntPtr xxGoProfileGrooveWidth_type;
        internal static IntPtr xxGoProfileGrooveX_type;
        internal static IntPtr xxGoProfileGrooveZ_type;
        internal static IntPtr xxGoProfileIntersectAngle_type;
        internal static IntPtr xxGoProfileIntersectX_type;
        internal static IntPtr xxGoProfileIntersectZ_type;
        internal static IntPtr xxGoProfileLineAngle_type;
        internal static IntPtr xxGoProfileLineMaxError_type;
        internal static IntPtr xxGoProfileLineMaxErrorX_type;
        internal static IntPtr xxGoProfileLineMaxErrorZ_type;
        internal static IntPtr xxGoProfileLineMinError_type;
        internal static IntPtr xxGoProfileLineMinErrorX_type;
        internal static IntPtr xxGoProfileLineMinErrorZ_type;
        internal static IntPtr xxGoProfileLineOffset_type;
        internal static IntPtr xxGoProfileLinePercentile_type;
        internal static IntPtr xxGoProfileLineStdDev_type;
        internal static IntPtr xxGoProfilePanelFlush_type;
        internal static IntPtr xxGoProfilePanelGap_type;
        internal static IntPtr xxGoProfilePanelLeftFlushX_type;
        internal static IntPtr xxGoProfilePanelLeftFlushZ_type;
        internal static IntPtr xxGoProfilePanelLeftGapX_type;
        internal static IntPtr xxGoProfilePanelLeftGapZ_type;
        internal static IntPtr xxGoProfilePanelLeftSurfaceAngle_type;
        internal static IntPtr xxGoProfilePanelRightFlushX_type;
        internal static IntPtr xxGoProfilePanelRightFlushZ_type;
        internal static IntPtr xxGoProfilePanelRightGapX_type;
        internal static IntPtr xxGoProfilePanelRightGapZ_type;
        internal static IntPtr xxGoProfilePanelRightSurfaceAngle_type;
        internal static IntPtr xxGoProfilePositionX_type;
        internal static IntPtr xxGoProfilePositionZ_type;
        internal static IntPtr xxGoProfileRoundCornerAngle_type;
        internal static IntPtr xxGoProfileRoundCornerX_type;
        internal static IntPtr xxGoProfileRoundCornerZ_type;
        internal static IntPtr xxGoProfileStripHeight_type;
        internal static IntPtr xxGoProfileStripWidth_type;
        internal static IntPtr xxGoProfileStripX_type;
        internal static IntPtr xxGoProfileStripZ_type;
        internal static IntPtr xxGoProfileXLineValidity_type;
        internal static IntPtr xxGoProfileXLineZ_type;
        /// <summary>
        /// The two range fields sit here because of alphabetical order, but they are tested second
        /// and third, right after GoExtMeasurement.
        /// </summary>
        internal static IntPtr xxGoRangePositionZ_type;
        internal static IntPtr xxGoRangeThicknessThickness_type;
        /// <summary>
        /// This field is declared between the range and surface fields, yet its test is the last in
        /// the chain, at position 140.
        /// </summary>
        internal static IntPtr xxGoScriptOutput_type;
        /// <summary>
        /// The surface fields begin here, 67 in all. The dispatch tests them at positions 73 to
        /// 139, after every profile field.
        /// </summary>
        internal static IntPtr xxGoSurfaceBoxGlobalX_type;
        internal static IntPtr xxGoSurfaceBoxGlobalY_type;
        internal static IntPtr xxGoSurfaceBoxGlobalZAngle_type;
        internal static IntPtr xxGoSurfaceBoxHeight_type;
        internal static IntPtr xxGoSurfaceBoxLength_type;
        internal static IntPtr xxGoSurfaceBoxWidth_type;
        internal static IntPtr xxGoSurfaceBoxX_type;
        internal static IntPtr xxGoSurfaceBoxY_type;
        internal static IntPtr xxGoSurfaceBoxZ_type;
        internal static IntPtr xxGoSurfaceBoxZAngle_type;
        internal static IntPtr xxGoSurfaceCountersunkHoleAxisOrientation_type;
        internal static IntPtr xxGoSurfaceCountersunkHoleAxisTilt_type;
        internal static IntPtr xxGoSurfaceCountersunkHoleBevelAngle_type;
        internal static IntPtr xxGoSurfaceCountersunkHoleBevelRadius_type;
        internal static IntPtr xxGoSurfaceCountersunkHoleCounterboreDepth_type;
        internal static IntPtr xxGoSurfaceCountersunkHoleDepth_type;
        internal static IntPtr xxGoSurfaceCountersunkHoleOuterRadius_type;
        internal static IntPtr xxGoSurfaceCountersunkHoleX_type;
        internal static IntPtr xxGoSurfaceCountersunkHoleXAngle_type;
        internal static IntPtr xxGoSurfaceCountersunkHoleY_type;
        internal static IntPtr xxGoSurfaceCountersunkHoleYAngle_type;
        internal static IntPtr xxGoSurfaceCountersunkHoleZ_type;
        internal static IntPtr xxGoSurfaceDimCenterX_type;
        internal static IntPtr xxGoSurfaceDimCenterY_type;
        internal static IntPtr xxGoSurfaceDimCenterZ_type;
        internal static IntPtr xxGoSurfaceDimDistance_type;
        internal static IntPtr xxGoSurfaceDimHeight_type;
        internal static IntPtr xxGoSurfaceDimLength_type;
        internal static IntPtr xxGoSurfaceDimPlaneDistance_type;
        internal static IntPtr xxGoSurfaceDimWidth_type;
        internal static IntPtr xxGoSurfaceEllipseMajor_type;
        internal static IntPtr xxGoSurfaceEllipseMinor_type;
        internal static IntPtr xxGoSurfaceEllipseRatio_type;
        internal static IntPtr xxGoSurfaceEllipseZAngle_type;
        internal static IntPtr xxGoSurfaceHoleRadius_type;
        internal static IntPtr xxGoSurfaceHoleX_type;
        internal static IntPtr xxGoSurfaceHoleY_type;
        internal static IntPtr xxGoSurfaceHoleZ_type;
        internal static IntPtr xxGoSurfaceOpeningAngle_type;
        internal static IntPtr xxGoSurfaceOpeningLength_type;
        internal static IntPtr xxGoSurfaceOpeningWidth_type;
        internal static IntPtr xxGoSurfaceOpeningX_type;
        internal static IntPtr xxGoSurfaceOpeningY_type;
        internal static IntPtr xxGoSurfaceOpeningZ_type;
        internal static IntPtr xxGoSurfacePlaneDistance_type;
        internal static IntPtr xxGoSurfacePlaneMaxError_type;
        internal static IntPtr xxGoSurfacePlaneMinError_type;
        internal static IntPtr xxGoSurfacePlaneStdDev_type;
        internal static IntPtr xxGoSurfacePlaneXAngle_type;
        internal static IntPtr xxGoSurfacePlaneXNormal_type;
        internal static IntPtr xxGoSurfacePlaneYAngle_type;
        internal static IntPtr xxGoSurfacePlaneYNormal_type;
        internal static IntPtr xxGoSurfacePlaneZNormal_type;
        internal static IntPtr xxGoSurfacePlaneZOffset_type;
        internal static IntPtr xxGoSurfacePositionX_type;
        internal static IntPtr xxGoSurfacePositionY_type;
        internal static IntPtr xxGoSurfacePositionZ_type;
        internal static IntPtr xxGoSurfaceStudBaseX_type;
        internal static IntPtr xxGoSurfaceStudBaseY_type;
        internal static IntPtr xxGoSurfaceStudBaseZ_type;
        internal static IntPtr xxGoSurfaceStudRadius_type;
        internal static IntPtr xxGoSurfaceStudTipX_type;
        internal static IntPtr xxGoSurfaceStudTipY_type;
        internal static IntPtr xxGoSurfaceStudTipZ_type;
        internal static IntPtr xxGoSurfaceVolumeArea_type;
        internal static IntPtr xxGoSurfaceVolumeThickness_type;
        internal static IntPtr xxGoSurfaceVolumeVolume_type;
    }
}
