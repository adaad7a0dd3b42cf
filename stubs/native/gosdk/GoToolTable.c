/* Stand-in for the sensor SDK (GoSdk32) and the sensors that the Valmerex.GoSdk wrappers load: the tool
 * types that the tools list offers (those that GoTools.GetTool hands out as typed tools), each with the
 * children that its wrapper class hands out, and the GoMeasurementType value of each measurement type.
 * To offer another tool type, add its row here (its GoToolType value, option name, type record and the
 * child names and types that its GO_CHILD getters read; for an extensible tool type, what it adds). */
#include "GoTools.h"

#define GO_CHILDREN(...) (const GoToolChild[]){ __VA_ARGS__, { NULL, NULL } }
#define GO_NO_CHILDREN (const GoToolChild[]){ { NULL, NULL } }

/* The extensible tool type that the stand-in offers: the step between a region of a surface and a
 * reference region, with one parameter of each kind, the parameters of its measurements and its data
 * outputs. */
static const GoExtOptionDef s_stepMethods[] = { { 0, "Mean" }, { 1, "Median" }, { 2, "Maximum" }, { 0, NULL } };
static const GoExtOptionDef s_stepInputs[] = { { 0, "Top" }, { 1, "Bottom" }, { 0, NULL } };
static const GoExtOptionDef s_stepFeatures[] = { { 0, "Plane" }, { 1, "Point" }, { 0, NULL } };

static const GoExtParamDef s_stepParams[] =
{
    { "UseRegion", "Use Region", GO_EXT_PARAM_BOOL, "", 1 },
    { "Region", "Region", GO_EXT_PARAM_SURFACE_REGION_3D, "mm" },
    { "RefRegion", "Reference Region", GO_EXT_PARAM_SURFACE_REGION_2D, "mm" },
    { "Outline", "Outline", GO_EXT_PARAM_POINT_SET_REGION, "mm", 4 },
    { "ProfileRegion", "Profile Region", GO_EXT_PARAM_PROFILE_REGION, "mm" },
    { "Input", "Input", GO_EXT_PARAM_DATA_INPUT, "", 0, NULL, kFALSE, 0, 0, s_stepInputs },
    { "RefFeature", "Reference Feature", GO_EXT_PARAM_FEATURE, "", 0, NULL, kTRUE, 0, 1, s_stepFeatures },
    { "SampleCount", "Sample Count", GO_EXT_PARAM_INT, "", 3, NULL, kTRUE, 1, 10 },
    { "Method", "Method", GO_EXT_PARAM_INT, "", 0, NULL, kTRUE, 0, 2, s_stepMethods },
    { "Threshold", "Threshold", GO_EXT_PARAM_FLOAT, "mm", 0.5, NULL, kTRUE, 0, 10 },
    { "Label", "Label", GO_EXT_PARAM_STRING, "", 0, "step" },
    { NULL }
};

static const GoExtParamDef s_stepHeightParams[] =
{
    { "Side", "Side", GO_EXT_PARAM_INT, "", 0, NULL, kTRUE, 0, 1, s_stepInputs },
    { NULL }
};

static const GoExtKind s_step =
{
    "1.0.0", "Surface Step", s_stepParams,
    (const GoExtMeasurementDef[]){ { "Height", s_stepHeightParams }, { NULL, NULL } },
    (const GoExtOutputDef[]){ { "Step Profile", "GoProfilePointCloudMsg", 4 }, { "Step Surface", "GoUniformSurfaceMsg", 5 }, { NULL, NULL, 0 } },
};

static const GoToolKind s_kinds[] =
{
    { 0, "RangePosition", &xxGoRangePosition_type, GO_CHILDREN(
        { "ZMeasurement", &xxGoRangePositionZ_type }) },
    { 1, "RangeThickness", &xxGoRangeThickness_type, GO_CHILDREN(
        { "ThicknessMeasurement", &xxGoRangeThicknessThickness_type }) },
    { 2, "ProfileArea", &xxGoProfileArea_type, GO_CHILDREN(
        { "LineRegion", &xxGoProfileLineFittingRegion_type },
        { "Region", &xxGoProfileRegion_type },
        { "AreaMeasurement", &xxGoProfileAreaArea_type },
        { "CentroidXMeasurement", &xxGoProfileAreaCentroidX_type },
        { "CentroidZMeasurement", &xxGoProfileAreaCentroidZ_type },
        { "CenterPoint", &xxGoProfileAreaCenterPoint_type }) },
    { 21, "ProfileBoundingBox", &xxGoProfileBox_type, GO_CHILDREN(
        { "Region", &xxGoProfileRegion_type },
        { "XMeasurement", &xxGoProfileBoxX_type },
        { "ZMeasurement", &xxGoProfileBoxZ_type },
        { "WidthMeasurement", &xxGoProfileBoxWidth_type },
        { "HeightMeasurement", &xxGoProfileBoxHeight_type },
        { "GlobalXMeasurement", &xxGoProfileBoxGlobalX_type },
        { "GlobalYMeasurement", &xxGoProfileBoxGlobalY_type },
        { "GlobalAngleMeasurement", &xxGoProfileBoxGlobalAngle_type },
        { "CornerPoint", &xxGoProfileBoundingBoxCornerPoint_type },
        { "CenterPoint", &xxGoProfileBoundingBoxCenterPoint_type }) },
    { 24, "ProfileBridgeValue", &xxGoProfileBridgeValue_type, GO_CHILDREN(
        { "Region", &xxGoProfileRegion_type },
        { "BridgeValueMeasurement", &xxGoProfileBridgeValueBridgeValue_type },
        { "AngleMeasurement", &xxGoProfileBridgeValueAngle_type },
        { "WindowMeasurement", &xxGoProfileBridgeValueWindow_type },
        { "StdDevMeasurement", &xxGoProfileBridgeValueStdDev_type }) },
    { 3, "ProfileCircle", &xxGoProfileCircle_type, GO_CHILDREN(
        { "Region", &xxGoProfileRegion_type },
        { "XMeasurement", &xxGoProfileCircleX_type },
        { "ZMeasurement", &xxGoProfileCircleZ_type },
        { "RadiusMeasurement", &xxGoProfileCircleRadius_type },
        { "StdDevMeasurement", &xxGoProfileCircleStdDev_type },
        { "MinErrorMeasurement", &xxGoProfileCircleMinError_type },
        { "MinErrorXMeasurement", &xxGoProfileCircleMinErrorX_type },
        { "MinErrorZMeasurement", &xxGoProfileCircleMinErrorZ_type },
        { "MaxErrorMeasurement", &xxGoProfileCircleMaxError_type },
        { "MaxErrorXMeasurement", &xxGoProfileCircleMaxErrorX_type },
        { "MaxErrorZMeasurement", &xxGoProfileCircleMaxErrorZ_type },
        { "CenterPoint", &xxGoProfileCircleCenterPoint_type }) },
    { 4, "ProfileDimension", &xxGoProfileDim_type, GO_CHILDREN(
        { "RefFeature", &xxGoProfileFeature_type },
        { "Feature", &xxGoProfileFeature_type },
        { "WidthMeasurement", &xxGoProfileDimWidth_type },
        { "HeightMeasurement", &xxGoProfileDimHeight_type },
        { "DistanceMeasurement", &xxGoProfileDimDistance_type },
        { "CenterXMeasurement", &xxGoProfileDimCenterX_type },
        { "CenterZMeasurement", &xxGoProfileDimCenterZ_type },
        { "CenterPoint", &xxGoProfileDimensionCenterPoint_type }) },
    { 5, "ProfileGroove", &xxGoProfileGroove_type, GO_CHILDREN(
        { "Region", &xxGoProfileRegion_type },
        { "X", &xxGoProfileGrooveX_type },
        { "Z", &xxGoProfileGrooveZ_type },
        { "Width", &xxGoProfileGrooveWidth_type },
        { "Depth", &xxGoProfileGrooveDepth_type }) },
    { 6, "ProfileIntersect", &xxGoProfileIntersect_type, GO_CHILDREN(
        { "RefLine", &xxGoProfileLineFittingRegion_type },
        { "Line", &xxGoProfileLineFittingRegion_type },
        { "XMeasurement", &xxGoProfileIntersectX_type },
        { "ZMeasurement", &xxGoProfileIntersectZ_type },
        { "AngleMeasurement", &xxGoProfileIntersectAngle_type },
        { "PointFeature", &xxGoProfileIntersectIntersectPoint_type },
        { "LineFeature", &xxGoProfileIntersectLine_type },
        { "BaseLineFeature", &xxGoProfileIntersectBaseLine_type }) },
    { 7, "ProfileLine", &xxGoProfileLine_type, GO_CHILDREN(
        { "Region", &xxGoProfileRegion_type },
        { "FittingRegions", &xxGoProfileLineFittingRegion_type },
        { "StdDevMeasurement", &xxGoProfileLineStdDev_type },
        { "MaxErrorMeasurement", &xxGoProfileLineMaxError_type },
        { "MinErrorMeasurement", &xxGoProfileLineMinError_type },
        { "OffsetMeasurement", &xxGoProfileLineOffset_type },
        { "AngleMeasurement", &xxGoProfileLineAngle_type },
        { "MinErrorXMeasurement", &xxGoProfileLineMinErrorX_type },
        { "MinErrorZMeasurement", &xxGoProfileLineMinErrorZ_type },
        { "MaxErrorXMeasurement", &xxGoProfileLineMaxErrorX_type },
        { "MaxErrorZMeasurement", &xxGoProfileLineMaxErrorZ_type },
        { "PercentileMeasurement", &xxGoProfileLinePercentile_type },
        { "Line", &xxGoProfileLineLine_type },
        { "MinErrorPoint", &xxGoProfileLineMinErrorPoint_type },
        { "MaxErrorPoint", &xxGoProfileLineMaxErrorPoint_type }) },
    { 8, "ProfilePanel", &xxGoProfilePanel_type, GO_CHILDREN(
        { "LeftEdge", &xxGoProfileEdge_type },
        { "RightEdge", &xxGoProfileEdge_type },
        { "GapMeasurement", &xxGoProfilePanelGap_type },
        { "FlushMeasurement", &xxGoProfilePanelFlush_type },
        { "LeftFlushXMeasurement", &xxGoProfilePanelLeftFlushX_type },
        { "LeftFlushZMeasurement", &xxGoProfilePanelLeftFlushZ_type },
        { "LeftGapXMeasurement", &xxGoProfilePanelLeftGapX_type },
        { "LeftGapZMeasurement", &xxGoProfilePanelLeftGapZ_type },
        { "LeftSurfaceAngleMeasurement", &xxGoProfilePanelLeftSurfaceAngle_type },
        { "RightFlushZMeasurement", &xxGoProfilePanelRightFlushZ_type },
        { "RightGapXMeasurement", &xxGoProfilePanelRightGapX_type },
        { "RightGapZMeasurement", &xxGoProfilePanelRightGapZ_type },
        { "RightSurfaceAngleMeasurement", &xxGoProfilePanelRightSurfaceAngle_type }) },
    { 9, "ProfilePosition", &xxGoProfilePosition_type, GO_CHILDREN(
        { "Feature", &xxGoProfileFeature_type },
        { "XMeasurement", &xxGoProfilePositionX_type },
        { "ZMeasurement", &xxGoProfilePositionZ_type },
        { "Point", &xxGoProfilePositionPoint_type }) },
    { 26, "ProfileRoundCorner", &xxGoProfileRoundCorner_type, GO_CHILDREN(
        { "XMeasurement", &xxGoProfileRoundCornerX_type },
        { "ZMeasurement", &xxGoProfileRoundCornerZ_type },
        { "AngleMeasurement", &xxGoProfileRoundCornerAngle_type },
        { "Edge", &xxGoProfileEdge_type },
        { "Point", &xxGoProfileRoundCornerPoint_type },
        { "EdgePoint", &xxGoProfileRoundCornerEdgePoint_type },
        { "CenterPoint", &xxGoProfileRoundCornerCenterPoint_type }) },
    { 10, "ProfileStrip", &xxGoProfileStrip_type, GO_CHILDREN(
        { "Region", &xxGoProfileRegion_type },
        { "X", &xxGoProfileStripX_type },
        { "Z", &xxGoProfileStripZ_type },
        { "Width", &xxGoProfileStripWidth_type },
        { "Height", &xxGoProfileStripHeight_type }) },
    { 27, "ProfileXLine", &xxGoProfileXLine_type, GO_CHILDREN(
        { "Region", &xxGoProfileRegion_type },
        { "ZMeasurement", &xxGoProfileXLineZ_type },
        { "ValidityMeasurement", &xxGoProfileXLineValidity_type }) },
    { 11, "SurfaceBoundingBox", &xxGoSurfaceBox_type, GO_CHILDREN(
        { "Region", &xxGoRegion3d_type },
        { "XMeasurement", &xxGoSurfaceBoxX_type },
        { "YMeasurement", &xxGoSurfaceBoxY_type },
        { "ZMeasurement", &xxGoSurfaceBoxZ_type },
        { "WidthMeasurement", &xxGoSurfaceBoxWidth_type },
        { "LengthMeasurement", &xxGoSurfaceBoxLength_type },
        { "HeightMeasurement", &xxGoSurfaceBoxHeight_type },
        { "ZAngleMeasurement", &xxGoSurfaceBoxZAngle_type },
        { "GlobalXMeasurement", &xxGoSurfaceBoxGlobalX_type },
        { "GlobalYMeasurement", &xxGoSurfaceBoxGlobalY_type },
        { "GlobalZAngleMeasurement", &xxGoSurfaceBoxGlobalZAngle_type },
        { "CenterPoint", &xxGoSurfaceBoundingBoxCenterPoint_type },
        { "AxisLine", &xxGoSurfaceBoundingBoxAxisLine_type }) },
    { 20, "SurfaceCountersunkHole", &xxGoSurfaceCountersunkHole_type, GO_CHILDREN(
        { "Region", &xxGoRegion3d_type },
        { "XMeasurement", &xxGoSurfaceCountersunkHoleX_type },
        { "YMeasurement", &xxGoSurfaceCountersunkHoleY_type },
        { "ZMeasurement", &xxGoSurfaceCountersunkHoleZ_type },
        { "OuterRadiusMeasurement", &xxGoSurfaceCountersunkHoleOuterRadius_type },
        { "DepthMeasurement", &xxGoSurfaceCountersunkHoleDepth_type },
        { "CounterboreDepth", &xxGoSurfaceCountersunkHoleCounterboreDepth_type },
        { "BevelRadiusMeasurement", &xxGoSurfaceCountersunkHoleBevelRadius_type },
        { "BevelAngleMeasurement", &xxGoSurfaceCountersunkHoleBevelAngle_type },
        { "XAngleMeasurement", &xxGoSurfaceCountersunkHoleXAngle_type },
        { "YAngleMeasurement", &xxGoSurfaceCountersunkHoleYAngle_type },
        { "AxisTilt", &xxGoSurfaceCountersunkHoleAxisTilt_type },
        { "AxisOrientation", &xxGoSurfaceCountersunkHoleAxisOrientation_type },
        { "CenterPoint", &xxGoSurfaceCountersunkHoleCenterPoint_type }) },
    { 25, "SurfaceDimension", &xxGoSurfaceDim_type, GO_CHILDREN(
        { "RefFeature", &xxGoSurfaceFeature_type },
        { "Feature", &xxGoSurfaceFeature_type },
        { "WidthMeasurement", &xxGoSurfaceDimWidth_type },
        { "HeightMeasurement", &xxGoSurfaceDimHeight_type },
        { "LengthMeasurement", &xxGoSurfaceDimLength_type },
        { "DistanceMeasurement", &xxGoSurfaceDimDistance_type },
        { "PlaneDistanceMeasurement", &xxGoSurfaceDimPlaneDistance_type },
        { "CenterXMeasurement", &xxGoSurfaceDimCenterX_type },
        { "CenterYMeasurement", &xxGoSurfaceDimCenterY_type },
        { "CenterZMeasurement", &xxGoSurfaceDimCenterZ_type },
        { "CenterPoint", &xxGoSurfaceDimensionCenterPoint_type }) },
    { 12, "SurfaceEllipse", &xxGoSurfaceEllipse_type, GO_CHILDREN(
        { "Region", &xxGoRegion3d_type },
        { "MajorMeasurement", &xxGoSurfaceEllipseMajor_type },
        { "MinorMeasurement", &xxGoSurfaceEllipseMinor_type },
        { "RatioMeasurement", &xxGoSurfaceEllipseRatio_type },
        { "ZAngleMeasurement", &xxGoSurfaceEllipseZAngle_type },
        { "CenterPoint", &xxGoSurfaceEllipseCenterPoint_type },
        { "MajorAxisLine", &xxGoSurfaceEllipseMajorAxisLine_type },
        { "MinorAxisLine", &xxGoSurfaceEllipseMinorAxisLine_type }) },
    { 13, "SurfaceHole", &xxGoSurfaceHole_type, GO_CHILDREN(
        { "Region", &xxGoRegion3d_type },
        { "XMeasurement", &xxGoSurfaceHoleX_type },
        { "YMeasurement", &xxGoSurfaceHoleY_type },
        { "ZMeasurement", &xxGoSurfaceHoleZ_type },
        { "RadiusMeasurement", &xxGoSurfaceHoleRadius_type },
        { "Point", &xxGoSurfaceHoleCenterPoint_type }) },
    { 14, "SurfaceOpening", &xxGoSurfaceOpening_type, GO_CHILDREN(
        { "Region", &xxGoRegion3d_type },
        { "XMeasurement", &xxGoSurfaceOpeningX_type },
        { "YMeasurement", &xxGoSurfaceOpeningY_type },
        { "ZMeasurement", &xxGoSurfaceOpeningZ_type },
        { "WidthMeasurement", &xxGoSurfaceOpeningWidth_type },
        { "LengthMeasurement", &xxGoSurfaceOpeningLength_type },
        { "AngleMeasurement", &xxGoSurfaceOpeningAngle_type },
        { "CenterPoint", &xxGoSurfaceOpeningCenterPoint_type }) },
    { 15, "SurfacePlane", &xxGoSurfacePlane_type, GO_CHILDREN(
        { "XAngleMeasurement", &xxGoSurfacePlaneXAngle_type },
        { "YAngleMeasurement", &xxGoSurfacePlaneYAngle_type },
        { "ZOffsetMeasurement", &xxGoSurfacePlaneZOffset_type },
        { "StdDevMeasurement", &xxGoSurfacePlaneStdDev_type },
        { "MinErrorMeasurement", &xxGoSurfacePlaneMinError_type },
        { "MaxErrorMeasurement", &xxGoSurfacePlaneMaxError_type },
        { "XNormalMeasurement", &xxGoSurfacePlaneXNormal_type },
        { "YNormalMeasurement", &xxGoSurfacePlaneYNormal_type },
        { "ZNormalMeasurement", &xxGoSurfacePlaneZNormal_type },
        { "DistanceMeasurement", &xxGoSurfacePlaneDistance_type },
        { "Plane", &xxGoSurfacePlanePlane_type }) },
    { 16, "SurfacePosition", &xxGoSurfacePosition_type, GO_CHILDREN(
        { "Feature", &xxGoSurfaceFeature_type },
        { "XMeasurement", &xxGoSurfacePositionX_type },
        { "YMeasurement", &xxGoSurfacePositionY_type },
        { "ZMeasurement", &xxGoSurfacePositionZ_type },
        { "Point", &xxGoSurfacePositionPoint_type }) },
    { 17, "SurfaceStud", &xxGoSurfaceStud_type, GO_CHILDREN(
        { "Region", &xxGoRegion3d_type },
        { "BaseXMeasurement", &xxGoSurfaceStudBaseX_type },
        { "BaseYMeasurement", &xxGoSurfaceStudBaseY_type },
        { "BaseZMeasurement", &xxGoSurfaceStudBaseZ_type },
        { "TipXMeasurement", &xxGoSurfaceStudTipX_type },
        { "TipYMeasurement", &xxGoSurfaceStudTipY_type },
        { "TipZMeasurement", &xxGoSurfaceStudTipZ_type },
        { "RadiusMeasurement", &xxGoSurfaceStudRadius_type },
        { "TipPoint", &xxGoSurfaceStudTipPoint_type },
        { "BasePoint", &xxGoSurfaceStudBasePoint_type }) },
    { 18, "SurfaceVolume", &xxGoSurfaceVolume_type, GO_CHILDREN(
        { "Region", &xxGoRegion3d_type },
        { "VolumeMeasurement", &xxGoSurfaceVolumeVolume_type },
        { "AreaMeasurement", &xxGoSurfaceVolumeArea_type },
        { "ThicknessMeasurement", &xxGoSurfaceVolumeThickness_type }) },
    { 19, "Script", &xxGoScript_type, GO_NO_CHILDREN },
    { 1000, "SurfaceStep", &xxGoExtTool_type, GO_CHILDREN(
        { "Height", &xxGoExtMeasurement_type },
        { "Width", &xxGoExtMeasurement_type },
        { "StepPoint", &xxGoExtFeature_type }), &s_step },
};

kSize GoToolKind_Count(void)
{
    return sizeof(s_kinds) / sizeof(s_kinds[0]);
}

const GoToolKind* GoToolKind_At(kSize index)
{
    return index < GoToolKind_Count() ? &s_kinds[index] : NULL;
}

const GoToolKind* GoToolKind_Find(k32s toolType)
{
    for (kSize i = 0; i < GoToolKind_Count(); i++)
    {
        if (s_kinds[i].toolType == toolType)
        {
            return &s_kinds[i];
        }
    }
    return NULL;
}

/* GoMeasurementType values (the C# GoMeasurementType constants). */
typedef struct GoMeasurementKind
{
    kType type;
    k32s value;
} GoMeasurementKind;

static const GoMeasurementKind s_measurementKinds[] =
{
    { &xxGoRangePositionZ_type, 0 },
    { &xxGoRangeThicknessThickness_type, 1 },
    { &xxGoProfileAreaArea_type, 2 },
    { &xxGoProfileAreaCentroidX_type, 3 },
    { &xxGoProfileAreaCentroidZ_type, 4 },
    { &xxGoProfileBoxX_type, 5 },
    { &xxGoProfileBoxZ_type, 6 },
    { &xxGoProfileBoxWidth_type, 7 },
    { &xxGoProfileBoxHeight_type, 8 },
    { &xxGoProfileBoxGlobalX_type, 9 },
    { &xxGoProfileBoxGlobalY_type, 10 },
    { &xxGoProfileBoxGlobalAngle_type, 11 },
    { &xxGoProfileBridgeValueBridgeValue_type, 12 },
    { &xxGoProfileBridgeValueAngle_type, 13 },
    { &xxGoProfileBridgeValueWindow_type, 14 },
    { &xxGoProfileBridgeValueStdDev_type, 15 },
    { &xxGoProfileCircleX_type, 16 },
    { &xxGoProfileCircleZ_type, 17 },
    { &xxGoProfileCircleRadius_type, 18 },
    { &xxGoProfileCircleStdDev_type, 19 },
    { &xxGoProfileCircleMinError_type, 20 },
    { &xxGoProfileCircleMinErrorX_type, 21 },
    { &xxGoProfileCircleMinErrorZ_type, 22 },
    { &xxGoProfileCircleMaxError_type, 23 },
    { &xxGoProfileCircleMaxErrorX_type, 24 },
    { &xxGoProfileCircleMaxErrorZ_type, 25 },
    { &xxGoProfileDimWidth_type, 26 },
    { &xxGoProfileDimHeight_type, 27 },
    { &xxGoProfileDimDistance_type, 28 },
    { &xxGoProfileDimCenterX_type, 29 },
    { &xxGoProfileDimCenterZ_type, 30 },
    { &xxGoProfileIntersectX_type, 31 },
    { &xxGoProfileIntersectZ_type, 32 },
    { &xxGoProfileIntersectAngle_type, 33 },
    { &xxGoProfileGrooveX_type, 34 },
    { &xxGoProfileGrooveZ_type, 35 },
    { &xxGoProfileGrooveWidth_type, 36 },
    { &xxGoProfileGrooveDepth_type, 37 },
    { &xxGoProfileLineStdDev_type, 38 },
    { &xxGoProfileLineMinError_type, 39 },
    { &xxGoProfileLineMaxError_type, 40 },
    { &xxGoProfileLinePercentile_type, 41 },
    { &xxGoProfileLineOffset_type, 42 },
    { &xxGoProfileLineAngle_type, 43 },
    { &xxGoProfileLineMinErrorX_type, 44 },
    { &xxGoProfileLineMaxErrorX_type, 45 },
    { &xxGoProfileLineMinErrorZ_type, 46 },
    { &xxGoProfileLineMaxErrorZ_type, 47 },
    { &xxGoProfilePanelGap_type, 48 },
    { &xxGoProfilePanelFlush_type, 49 },
    { &xxGoProfilePanelLeftGapX_type, 50 },
    { &xxGoProfilePanelLeftGapZ_type, 51 },
    { &xxGoProfilePanelLeftFlushX_type, 52 },
    { &xxGoProfilePanelLeftFlushZ_type, 53 },
    { &xxGoProfilePanelLeftSurfaceAngle_type, 54 },
    { &xxGoProfilePanelRightGapX_type, 55 },
    { &xxGoProfilePanelRightGapZ_type, 56 },
    { &xxGoProfilePanelRightFlushX_type, 57 },
    { &xxGoProfilePanelRightFlushZ_type, 58 },
    { &xxGoProfilePanelRightSurfaceAngle_type, 59 },
    { &xxGoProfileRoundCornerX_type, 60 },
    { &xxGoProfileRoundCornerZ_type, 61 },
    { &xxGoProfileRoundCornerAngle_type, 62 },
    { &xxGoProfilePositionX_type, 63 },
    { &xxGoProfilePositionZ_type, 64 },
    { &xxGoProfileStripX_type, 65 },
    { &xxGoProfileStripZ_type, 66 },
    { &xxGoProfileStripWidth_type, 67 },
    { &xxGoProfileStripHeight_type, 68 },
    { &xxGoProfileXLineZ_type, 137 },
    { &xxGoProfileXLineValidity_type, 138 },
    { &xxGoSurfaceBoxX_type, 69 },
    { &xxGoSurfaceBoxY_type, 70 },
    { &xxGoSurfaceBoxZ_type, 71 },
    { &xxGoSurfaceBoxZAngle_type, 72 },
    { &xxGoSurfaceBoxGlobalX_type, 73 },
    { &xxGoSurfaceBoxGlobalY_type, 74 },
    { &xxGoSurfaceBoxGlobalZAngle_type, 75 },
    { &xxGoSurfaceBoxLength_type, 76 },
    { &xxGoSurfaceBoxWidth_type, 77 },
    { &xxGoSurfaceBoxHeight_type, 78 },
    { &xxGoSurfaceDimWidth_type, 79 },
    { &xxGoSurfaceDimHeight_type, 80 },
    { &xxGoSurfaceDimLength_type, 81 },
    { &xxGoSurfaceDimDistance_type, 82 },
    { &xxGoSurfaceDimPlaneDistance_type, 83 },
    { &xxGoSurfaceDimCenterX_type, 84 },
    { &xxGoSurfaceDimCenterY_type, 85 },
    { &xxGoSurfaceDimCenterZ_type, 86 },
    { &xxGoSurfaceEllipseMajor_type, 87 },
    { &xxGoSurfaceEllipseMinor_type, 88 },
    { &xxGoSurfaceEllipseRatio_type, 89 },
    { &xxGoSurfaceEllipseZAngle_type, 90 },
    { &xxGoSurfaceHoleX_type, 91 },
    { &xxGoSurfaceHoleY_type, 92 },
    { &xxGoSurfaceHoleZ_type, 93 },
    { &xxGoSurfaceHoleRadius_type, 94 },
    { &xxGoSurfaceOpeningX_type, 95 },
    { &xxGoSurfaceOpeningY_type, 96 },
    { &xxGoSurfaceOpeningZ_type, 97 },
    { &xxGoSurfaceOpeningWidth_type, 98 },
    { &xxGoSurfaceOpeningLength_type, 99 },
    { &xxGoSurfaceOpeningAngle_type, 100 },
    { &xxGoSurfacePlaneXAngle_type, 101 },
    { &xxGoSurfacePlaneYAngle_type, 102 },
    { &xxGoSurfacePlaneZOffset_type, 103 },
    { &xxGoSurfacePlaneStdDev_type, 104 },
    { &xxGoSurfacePlaneMinError_type, 105 },
    { &xxGoSurfacePlaneMaxError_type, 106 },
    { &xxGoSurfacePlaneXNormal_type, 107 },
    { &xxGoSurfacePlaneYNormal_type, 108 },
    { &xxGoSurfacePlaneZNormal_type, 109 },
    { &xxGoSurfacePlaneDistance_type, 110 },
    { &xxGoSurfacePositionX_type, 111 },
    { &xxGoSurfacePositionY_type, 112 },
    { &xxGoSurfacePositionZ_type, 113 },
    { &xxGoSurfaceStudBaseX_type, 114 },
    { &xxGoSurfaceStudBaseY_type, 115 },
    { &xxGoSurfaceStudBaseZ_type, 116 },
    { &xxGoSurfaceStudTipX_type, 117 },
    { &xxGoSurfaceStudTipY_type, 118 },
    { &xxGoSurfaceStudTipZ_type, 119 },
    { &xxGoSurfaceStudRadius_type, 120 },
    { &xxGoSurfaceVolumeVolume_type, 121 },
    { &xxGoSurfaceVolumeArea_type, 122 },
    { &xxGoSurfaceVolumeThickness_type, 123 },
    { &xxGoSurfaceCountersunkHoleX_type, 124 },
    { &xxGoSurfaceCountersunkHoleY_type, 125 },
    { &xxGoSurfaceCountersunkHoleZ_type, 126 },
    { &xxGoSurfaceCountersunkHoleOuterRadius_type, 127 },
    { &xxGoSurfaceCountersunkHoleDepth_type, 128 },
    { &xxGoSurfaceCountersunkHoleBevelRadius_type, 129 },
    { &xxGoSurfaceCountersunkHoleBevelAngle_type, 130 },
    { &xxGoSurfaceCountersunkHoleXAngle_type, 131 },
    { &xxGoSurfaceCountersunkHoleYAngle_type, 132 },
    { &xxGoSurfaceCountersunkHoleCounterboreDepth_type, 133 },
    { &xxGoSurfaceCountersunkHoleAxisTilt_type, 134 },
    { &xxGoSurfaceCountersunkHoleAxisOrientation_type, 135 },
    { &xxGoScriptOutput_type, 136 },
    { &xxGoExtMeasurement_type, 1000 },
};

k32s GoMeasurementKind_Of(kType type)
{
    for (; type; type = type->base)
    {
        for (kSize i = 0; i < sizeof(s_measurementKinds) / sizeof(s_measurementKinds[0]); i++)
        {
            if (s_measurementKinds[i].type == type)
            {
                return s_measurementKinds[i].value;
            }
        }
    }
    return -1;
}
