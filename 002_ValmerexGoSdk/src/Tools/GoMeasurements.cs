using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils.Internal;
namespace Valmerex.GoSdk.Tools {
/// <summary>
/// Stateless and static, so it can be called from any thread. Any thread-safety of the result rests
/// entirely on the native calls and the wrapper construction.
/// </summary>
internal static class GoMeasurements {
/// <summary>
/// Maps a native measurement handle to the managed wrapper type that matches its native class,
/// testing the candidates one after another and returning on the first hit. Each test is a separate
/// native call. A handle of the last kind listed, or of no listed kind, costs one call per entry:
/// 138 calls in all. Kinds that appear often are cheaper if they sit near the top.
/// </summary>
internal static unsafe GoMeasurement GetMeasurementInstance(void* measurement) {
// The order of the tests matters. ObjectIs is a class-membership test, and a native object can
// satisfy it for more than one listed type, so the earliest matching entry decides which wrapper
// is built. Before reordering entries, or inserting a new one above an existing one, check that no
// handle that matched a later entry would now be caught earlier. The extension measurement is
// tested first of all, so any handle that passes its check is wrapped as GoExtMeasurement, even if
// it would also pass a more specific test below.
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoExtMeasurement_type)) != 0) {
// ToObject receives the same pointer that was tested, so the generic argument must always be the
// wrapper paired with the type constant in the condition just above. If the two disagree, a handle
// gets wrapped in a class whose native layout it does not have.
return KInternalUtils.ToObject<GoExtMeasurement>(measurement);
}
// Range measurements. Each branch pairs one native type constant with the managed class of the
// same name; that naming pairing is the only link between the two.
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoRangePositionZ_type)) != 0) {
return KInternalUtils.ToObject<GoRangePositionZ>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoRangeThicknessThickness_type)) != 0) {
return KInternalUtils.ToObject<GoRangeThicknessThickness>(measurement);
}
// Profile measurements, grouped by tool. Several tools here report an X, Z, Angle or StdDev value.
// These are distinct native types, so each needs its own entry; a test for one never stands in for
// another.
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileAreaArea_type)) != 0) {
return KInternalUtils.ToObject<GoProfileAreaArea>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileAreaCentroidX_type)) != 0) {
return KInternalUtils.ToObject<GoProfileAreaCentroidX>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileAreaCentroidZ_type)) != 0) {
return KInternalUtils.ToObject<GoProfileAreaCentroidZ>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileBoxX_type)) != 0) {
return KInternalUtils.ToObject<GoProfileBoxX>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileBoxZ_type)) != 0) {
return KInternalUtils.ToObject<GoProfileBoxZ>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileBoxWidth_type)) != 0) {
return KInternalUtils.ToObject<GoProfileBoxWidth>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileBoxHeight_type)) != 0) {
return KInternalUtils.ToObject<GoProfileBoxHeight>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileBoxGlobalX_type)) != 0) {
return KInternalUtils.ToObject<GoProfileBoxGlobalX>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileBoxGlobalY_type)) != 0) {
return KInternalUtils.ToObject<GoProfileBoxGlobalY>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileBoxGlobalAngle_type)) != 0) {
return KInternalUtils.ToObject<GoProfileBoxGlobalAngle>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileBridgeValueBridgeValue_type)) != 0) {
return KInternalUtils.ToObject<GoProfileBridgeValueBridgeValue>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileBridgeValueAngle_type)) != 0) {
return KInternalUtils.ToObject<GoProfileBridgeValueAngle>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileBridgeValueWindow_type)) != 0) {
return KInternalUtils.ToObject<GoProfileBridgeValueWindow>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileBridgeValueStdDev_type)) != 0) {
return KInternalUtils.ToObject<GoProfileBridgeValueStdDev>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileCircleX_type)) != 0) {
return KInternalUtils.ToObject<GoProfileCircleX>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileCircleZ_type)) != 0) {
return KInternalUtils.ToObject<GoProfileCircleZ>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileCircleRadius_type)) != 0) {
return KInternalUtils.ToObject<GoProfileCircleRadius>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileCircleStdDev_type)) != 0) {
return KInternalUtils.ToObject<GoProfileCircleStdDev>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileCircleMinError_type)) != 0) {
return KInternalUtils.ToObject<GoProfileCircleMinError>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileCircleMinErrorX_type)) != 0) {
return KInternalUtils.ToObject<GoProfileCircleMinErrorX>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileCircleMinErrorZ_type)) != 0) {
return KInternalUtils.ToObject<GoProfileCircleMinErrorZ>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileCircleMaxError_type)) != 0) {
return KInternalUtils.ToObject<GoProfileCircleMaxError>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileCircleMaxErrorX_type)) != 0) {
return KInternalUtils.ToObject<GoProfileCircleMaxErrorX>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileCircleMaxErrorZ_type)) != 0) {
return KInternalUtils.ToObject<GoProfileCircleMaxErrorZ>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileDimWidth_type)) != 0) {
return KInternalUtils.ToObject<GoProfileDimWidth>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileDimHeight_type)) != 0) {
return KInternalUtils.ToObject<GoProfileDimHeight>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileDimDistance_type)) != 0) {
return KInternalUtils.ToObject<GoProfileDimDistance>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileDimCenterX_type)) != 0) {
return KInternalUtils.ToObject<GoProfileDimCenterX>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileDimCenterZ_type)) != 0) {
return KInternalUtils.ToObject<GoProfileDimCenterZ>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileIntersectX_type)) != 0) {
return KInternalUtils.ToObject<GoProfileIntersectX>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileIntersectZ_type)) != 0) {
return KInternalUtils.ToObject<GoProfileIntersectZ>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileIntersectAngle_type)) != 0) {
return KInternalUtils.ToObject<GoProfileIntersectAngle>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileGrooveX_type)) != 0) {
return KInternalUtils.ToObject<GoProfileGrooveX>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileGrooveZ_type)) != 0) {
return KInternalUtils.ToObject<GoProfileGrooveZ>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileGrooveWidth_type)) != 0) {
return KInternalUtils.ToObject<GoProfileGrooveWidth>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileGrooveDepth_type)) != 0) {
return KInternalUtils.ToObject<GoProfileGrooveDepth>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileLineStdDev_type)) != 0) {
return KInternalUtils.ToObject<GoProfileLineStdDev>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileLineMinError_type)) != 0) {
return KInternalUtils.ToObject<GoProfileLineMinError>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileLineMaxError_type)) != 0) {
return KInternalUtils.ToObject<GoProfileLineMaxError>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileLinePercentile_type)) != 0) {
return KInternalUtils.ToObject<GoProfileLinePercentile>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileLineOffset_type)) != 0) {
return KInternalUtils.ToObject<GoProfileLineOffset>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileLineAngle_type)) != 0) {
return KInternalUtils.ToObject<GoProfileLineAngle>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileLineMinErrorX_type)) != 0) {
return KInternalUtils.ToObject<GoProfileLineMinErrorX>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileLineMaxErrorX_type)) != 0) {
return KInternalUtils.ToObject<GoProfileLineMaxErrorX>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileLineMinErrorZ_type)) != 0) {
return KInternalUtils.ToObject<GoProfileLineMinErrorZ>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileLineMaxErrorZ_type)) != 0) {
return KInternalUtils.ToObject<GoProfileLineMaxErrorZ>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfilePanelGap_type)) != 0) {
return KInternalUtils.ToObject<GoProfilePanelGap>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfilePanelFlush_type)) != 0) {
return KInternalUtils.ToObject<GoProfilePanelFlush>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfilePanelLeftGapX_type)) != 0) {
return KInternalUtils.ToObject<GoProfilePanelLeftGapX>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfilePanelLeftGapZ_type)) != 0) {
return KInternalUtils.ToObject<GoProfilePanelLeftGapZ>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfilePanelLeftFlushX_type)) != 0) {
return KInternalUtils.ToObject<GoProfilePanelLeftFlushX>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfilePanelLeftFlushZ_type)) != 0) {
return KInternalUtils.ToObject<GoProfilePanelLeftFlushZ>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfilePanelLeftSurfaceAngle_type)) != 0) {
return KInternalUtils.ToObject<GoProfilePanelLeftSurfaceAngle>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfilePanelRightGapX_type)) != 0) {
return KInternalUtils.ToObject<GoProfilePanelRightGapX>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfilePanelRightGapZ_type)) != 0) {
return KInternalUtils.ToObject<GoProfilePanelRightGapZ>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfilePanelRightFlushX_type)) != 0) {
return KInternalUtils.ToObject<GoProfilePanelRightFlushX>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfilePanelRightFlushZ_type)) != 0) {
return KInternalUtils.ToObject<GoProfilePanelRightFlushZ>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfilePanelRightSurfaceAngle_type)) != 0) {
return KInternalUtils.ToObject<GoProfilePanelRightSurfaceAngle>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileRoundCornerX_type)) != 0) {
return KInternalUtils.ToObject<GoProfileRoundCornerX>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileRoundCornerZ_type)) != 0) {
return KInternalUtils.ToObject<GoProfileRoundCornerZ>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileRoundCornerAngle_type)) != 0) {
return KInternalUtils.ToObject<GoProfileRoundCornerAngle>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfilePositionX_type)) != 0) {
return KInternalUtils.ToObject<GoProfilePositionX>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfilePositionZ_type)) != 0) {
return KInternalUtils.ToObject<GoProfilePositionZ>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileStripX_type)) != 0) {
return KInternalUtils.ToObject<GoProfileStripX>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileStripZ_type)) != 0) {
return KInternalUtils.ToObject<GoProfileStripZ>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileStripWidth_type)) != 0) {
return KInternalUtils.ToObject<GoProfileStripWidth>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoProfileStripHeight_type)) != 0) {
return KInternalUtils.ToObject<GoProfileStripHeight>(measurement);
}
// Surface measurements follow the same one-entry-per-native-type rule. New surface kinds must be
// added here explicitly or they fall through to the null return.
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceBoxX_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceBoxX>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceBoxY_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceBoxY>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceBoxZ_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceBoxZ>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceBoxZAngle_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceBoxZAngle>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceBoxGlobalX_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceBoxGlobalX>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceBoxGlobalY_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceBoxGlobalY>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceBoxGlobalZAngle_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceBoxGlobalZAngle>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceBoxLength_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceBoxLength>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceBoxWidth_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceBoxWidth>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceBoxHeight_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceBoxHeight>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceDimWidth_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceDimWidth>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceDimHeight_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceDimHeight>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceDimLength_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceDimLength>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceDimDistance_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceDimDistance>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceDimPlaneDistance_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceDimPlaneDistance>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceDimCenterX_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceDimCenterX>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceDimCenterY_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceDimCenterY>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceDimCenterZ_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceDimCenterZ>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceEllipseMajor_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceEllipseMajor>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceEllipseMinor_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceEllipseMinor>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceEllipseRatio_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceEllipseRatio>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceEllipseZAngle_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceEllipseZAngle>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceHoleX_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceHoleX>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceHoleY_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceHoleY>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceHoleZ_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceHoleZ>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceHoleRadius_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceHoleRadius>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceOpeningX_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceOpeningX>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceOpeningY_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceOpeningY>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceOpeningZ_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceOpeningZ>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceOpeningWidth_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceOpeningWidth>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceOpeningLength_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceOpeningLength>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceOpeningAngle_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceOpeningAngle>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfacePlaneXAngle_type)) != 0) {
return KInternalUtils.ToObject<GoSurfacePlaneXAngle>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfacePlaneYAngle_type)) != 0) {
return KInternalUtils.ToObject<GoSurfacePlaneYAngle>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfacePlaneZOffset_type)) != 0) {
return KInternalUtils.ToObject<GoSurfacePlaneZOffset>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfacePlaneStdDev_type)) != 0) {
return KInternalUtils.ToObject<GoSurfacePlaneStdDev>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfacePlaneMinError_type)) != 0) {
return KInternalUtils.ToObject<GoSurfacePlaneMinError>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfacePlaneMaxError_type)) != 0) {
return KInternalUtils.ToObject<GoSurfacePlaneMaxError>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfacePlaneXNormal_type)) != 0) {
return KInternalUtils.ToObject<GoSurfacePlaneXNormal>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfacePlaneYNormal_type)) != 0) {
return KInternalUtils.ToObject<GoSurfacePlaneYNormal>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfacePlaneZNormal_type)) != 0) {
return KInternalUtils.ToObject<GoSurfacePlaneZNormal>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfacePlaneDistance_type)) != 0) {
return KInternalUtils.ToObject<GoSurfacePlaneDistance>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfacePositionX_type)) != 0) {
return KInternalUtils.ToObject<GoSurfacePositionX>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfacePositionY_type)) != 0) {
return KInternalUtils.ToObject<GoSurfacePositionY>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfacePositionZ_type)) != 0) {
return KInternalUtils.ToObject<GoSurfacePositionZ>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceStudBaseX_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceStudBaseX>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceStudBaseY_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceStudBaseY>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceStudBaseZ_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceStudBaseZ>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceStudTipX_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceStudTipX>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceStudTipY_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceStudTipY>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceStudTipZ_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceStudTipZ>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceStudRadius_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceStudRadius>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceVolumeVolume_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceVolumeVolume>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceVolumeArea_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceVolumeArea>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceVolumeThickness_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceVolumeThickness>(measurement);
}
// The countersunk hole tool reports many values, and each one is its own native type and its own
// wrapper class. Omitting any one of them makes that value come back as null, not as a related
// wrapper.
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceCountersunkHoleX_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceCountersunkHoleX>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceCountersunkHoleY_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceCountersunkHoleY>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceCountersunkHoleZ_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceCountersunkHoleZ>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceCountersunkHoleOuterRadius_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceCountersunkHoleOuterRadius>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceCountersunkHoleDepth_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceCountersunkHoleDepth>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceCountersunkHoleBevelRadius_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceCountersunkHoleBevelRadius>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceCountersunkHoleBevelAngle_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceCountersunkHoleBevelAngle>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceCountersunkHoleXAngle_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceCountersunkHoleXAngle>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceCountersunkHoleYAngle_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceCountersunkHoleYAngle>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceCountersunkHoleCounterboreDepth_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceCountersunkHoleCounterboreDepth>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceCountersunkHoleAxisTilt_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceCountersunkHoleAxisTilt>(measurement);
}
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoSurfaceCountersunkHoleAxisOrientation_type)) != 0) {
return KInternalUtils.ToObject<GoSurfaceCountersunkHoleAxisOrientation>(measurement);
}
// Script output is tested last. A handle that passes this test costs the full 138 calls before it
// is wrapped, and every earlier test has already had the chance to claim it.
if ((NativeApi.ObjectIs(measurement, NativeApi.xxGoScriptOutput_type)) != 0) {
return KInternalUtils.ToObject<GoScriptOutput>(measurement);
}
// Reached only when none of the 138 type tests succeeded. Callers get null rather than an
// exception, so every caller must check for null before using the result. A measurement kind added
// to the native library but not listed above also ends up here.
return null;
}
}
}
