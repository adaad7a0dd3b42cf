/* Stand-in for the sensor SDK (GoSdk32) and the sensors that the Valmerex.GoSdk wrappers load: the stored
 * settings of surface, script and extensible tools and their regions. Getters give the stored value (a
 * default until set), setters store it within the bounds that the limits give, and child objects are made
 * once, with their type. */
#include "GoCore.h"

GoDECLARE(GoPointSetRegion);
GoDECLARE(GoProfileRegion);
GoDECLARE(GoRegion3d);
GoDECLARE(GoSurfaceBoundingBoxAxisLine);
GoDECLARE(GoSurfaceBoundingBoxCenterPoint);
GoDECLARE(GoSurfaceBoxGlobalX);
GoDECLARE(GoSurfaceBoxGlobalY);
GoDECLARE(GoSurfaceBoxGlobalZAngle);
GoDECLARE(GoSurfaceBoxHeight);
GoDECLARE(GoSurfaceBoxLength);
GoDECLARE(GoSurfaceBoxWidth);
GoDECLARE(GoSurfaceBoxX);
GoDECLARE(GoSurfaceBoxY);
GoDECLARE(GoSurfaceBoxZ);
GoDECLARE(GoSurfaceBoxZAngle);
GoDECLARE(GoSurfaceCountersunkHoleAxisOrientation);
GoDECLARE(GoSurfaceCountersunkHoleAxisTilt);
GoDECLARE(GoSurfaceCountersunkHoleBevelAngle);
GoDECLARE(GoSurfaceCountersunkHoleBevelRadius);
GoDECLARE(GoSurfaceCountersunkHoleCenterPoint);
GoDECLARE(GoSurfaceCountersunkHoleCounterboreDepth);
GoDECLARE(GoSurfaceCountersunkHoleDepth);
GoDECLARE(GoSurfaceCountersunkHoleOuterRadius);
GoDECLARE(GoSurfaceCountersunkHoleX);
GoDECLARE(GoSurfaceCountersunkHoleXAngle);
GoDECLARE(GoSurfaceCountersunkHoleY);
GoDECLARE(GoSurfaceCountersunkHoleYAngle);
GoDECLARE(GoSurfaceCountersunkHoleZ);
GoDECLARE(GoSurfaceDimCenterX);
GoDECLARE(GoSurfaceDimCenterY);
GoDECLARE(GoSurfaceDimCenterZ);
GoDECLARE(GoSurfaceDimDistance);
GoDECLARE(GoSurfaceDimHeight);
GoDECLARE(GoSurfaceDimLength);
GoDECLARE(GoSurfaceDimPlaneDistance);
GoDECLARE(GoSurfaceDimWidth);
GoDECLARE(GoSurfaceDimensionCenterPoint);
GoDECLARE(GoSurfaceEllipseCenterPoint);
GoDECLARE(GoSurfaceEllipseMajor);
GoDECLARE(GoSurfaceEllipseMajorAxisLine);
GoDECLARE(GoSurfaceEllipseMinor);
GoDECLARE(GoSurfaceEllipseMinorAxisLine);
GoDECLARE(GoSurfaceEllipseRatio);
GoDECLARE(GoSurfaceEllipseZAngle);
GoDECLARE(GoSurfaceFeature);
GoDECLARE(GoSurfaceHoleCenterPoint);
GoDECLARE(GoSurfaceHoleRadius);
GoDECLARE(GoSurfaceHoleX);
GoDECLARE(GoSurfaceHoleY);
GoDECLARE(GoSurfaceHoleZ);
GoDECLARE(GoSurfaceOpeningAngle);
GoDECLARE(GoSurfaceOpeningCenterPoint);
GoDECLARE(GoSurfaceOpeningLength);
GoDECLARE(GoSurfaceOpeningWidth);
GoDECLARE(GoSurfaceOpeningX);
GoDECLARE(GoSurfaceOpeningY);
GoDECLARE(GoSurfaceOpeningZ);
GoDECLARE(GoSurfacePlaneDistance);
GoDECLARE(GoSurfacePlaneMaxError);
GoDECLARE(GoSurfacePlaneMinError);
GoDECLARE(GoSurfacePlanePlane);
GoDECLARE(GoSurfacePlaneStdDev);
GoDECLARE(GoSurfacePlaneXAngle);
GoDECLARE(GoSurfacePlaneXNormal);
GoDECLARE(GoSurfacePlaneYAngle);
GoDECLARE(GoSurfacePlaneYNormal);
GoDECLARE(GoSurfacePlaneZNormal);
GoDECLARE(GoSurfacePlaneZOffset);
GoDECLARE(GoSurfacePositionPoint);
GoDECLARE(GoSurfacePositionX);
GoDECLARE(GoSurfacePositionY);
GoDECLARE(GoSurfacePositionZ);
GoDECLARE(GoSurfaceRegion2d);
GoDECLARE(GoSurfaceStudBasePoint);
GoDECLARE(GoSurfaceStudBaseX);
GoDECLARE(GoSurfaceStudBaseY);
GoDECLARE(GoSurfaceStudBaseZ);
GoDECLARE(GoSurfaceStudRadius);
GoDECLARE(GoSurfaceStudTipPoint);
GoDECLARE(GoSurfaceStudTipX);
GoDECLARE(GoSurfaceStudTipY);
GoDECLARE(GoSurfaceStudTipZ);
GoDECLARE(GoSurfaceVolumeArea);
GoDECLARE(GoSurfaceVolumeThickness);
GoDECLARE(GoSurfaceVolumeVolume);

GO_GET(k64f, GoCylinderRegion_Height, "Height", F64)
GO_GET(k64f, GoCylinderRegion_Radius, "Radius", F64)
GO_SET(k64f, GoCylinderRegion_SetHeight, "Height", F64)
GO_SET(k64f, GoCylinderRegion_SetRadius, "Radius", F64)
GO_SET(k64f, GoCylinderRegion_SetX, "X", F64)
GO_SET(k64f, GoCylinderRegion_SetY, "Y", F64)
GO_SET(k64f, GoCylinderRegion_SetZ, "Z", F64)
GO_GET(k64f, GoCylinderRegion_X, "X", F64)
GO_GET(k64f, GoCylinderRegion_Y, "Y", F64)
GO_GET(k64f, GoCylinderRegion_Z, "Z", F64)

GO_SET(k8s, GoExtParamBool_SetValue, "Value", S64)
GO_GET(kBool, GoExtParamBool_Value, "Value", S64)

GO_GET(k32s, GoExtParamFeature_FeatureId, "FeatureId", S64)
GO_SET(k32s, GoExtParamFeature_SetFeatureId, "FeatureId", S64)

GO_USED(GoExtParamFloat_IsValueLimitUsed, "ValueLimit")
GO_SET(k64f, GoExtParamFloat_SetValue, "Value", F64)
GO_GET(k64f, GoExtParamFloat_Value, "Value", F64)

GO_USED(GoExtParamInt_IsValueLimitUsed, "ValueLimit")
GO_SET(k32s, GoExtParamInt_SetValue, "Value", S64)
GO_GET(k32s, GoExtParamInt_Value, "Value", S64)

GO_CHILD(GoExtParamPointSetRegion_Value, "Value", GoPointSetRegion)

GO_CHILD(GoExtParamProfileRegion_Value, "Value", GoProfileRegion)

GO_CHILD(GoExtParamSurfaceRegion2d_Value, "Value", GoSurfaceRegion2d)

GO_CHILD(GoExtParamSurfaceRegion3d_Value, "Value", GoRegion3d)

GO_TEXT(GoExtTool_DisplayName, "DisplayName")
GO_SET_TEXT(GoExtTool_SetDisplayName, "DisplayName")
GO_SET(k32s, GoExtTool_SetSource, "Source", S64)
GO_SET(k32s, GoExtTool_SetXAnchor, "XAnchor", S64)
GO_SET(k32s, GoExtTool_SetYAnchor, "YAnchor", S64)
GO_SET(k32s, GoExtTool_SetZAnchor, "ZAnchor", S64)
GO_SET(k32s, GoExtTool_SetZAngleAnchor, "ZAngleAnchor", S64)
GO_GET(k32s, GoExtTool_Source, "Source", S64)
GO_OPTION_AT(k32u, GoExtTool_SourceOptionAt, "Source")
GO_OPTION_COUNT(GoExtTool_SourceOptionCount, "Source")
GO_OPTION_COUNT(GoExtTool_StreamOptionCount, "Stream")
GO_GET(k32s, GoExtTool_XAnchor, "XAnchor", S64)
GO_OPTION_AT(k32u, GoExtTool_XAnchorOptionAt, "XAnchor")
GO_OPTION_COUNT(GoExtTool_XAnchorOptionCount, "XAnchor")
GO_GET(k32s, GoExtTool_YAnchor, "YAnchor", S64)
GO_OPTION_AT(k32u, GoExtTool_YAnchorOptionAt, "YAnchor")
GO_OPTION_COUNT(GoExtTool_YAnchorOptionCount, "YAnchor")
GO_GET(k32s, GoExtTool_ZAnchor, "ZAnchor", S64)
GO_OPTION_AT(k32u, GoExtTool_ZAnchorOptionAt, "ZAnchor")
GO_OPTION_COUNT(GoExtTool_ZAnchorOptionCount, "ZAnchor")
GO_GET(k32s, GoExtTool_ZAngleAnchor, "ZAngleAnchor", S64)
GO_OPTION_AT(k32u, GoExtTool_ZAngleAnchorOptionAt, "ZAngleAnchor")
GO_OPTION_COUNT(GoExtTool_ZAngleAnchorOptionCount, "ZAngleAnchor")

GO_GET(k32s, GoExtToolDataOutput_Id, "Id", S64)
GO_TEXT(GoExtToolDataOutput_Name, "Name")
GO_SET(k32s, GoExtToolDataOutput_SetId, "Id", S64)
GO_SET_TEXT(GoExtToolDataOutput_SetName, "Name")

GO_GET(k64f, GoRegion3d_Height, "Height", F64)
GO_GET(k64f, GoRegion3d_Length, "Length", F64)
GO_SET(k64f, GoRegion3d_SetHeight, "Height", F64)
GO_SET(k64f, GoRegion3d_SetLength, "Length", F64)
GO_SET(k64f, GoRegion3d_SetWidth, "Width", F64)
GO_SET(k64f, GoRegion3d_SetX, "X", F64)
GO_SET(k64f, GoRegion3d_SetY, "Y", F64)
GO_SET(k64f, GoRegion3d_SetZ, "Z", F64)
GO_SET(k64f, GoRegion3d_SetZAngle, "ZAngle", F64)
GO_GET(k64f, GoRegion3d_Width, "Width", F64)
GO_GET(k64f, GoRegion3d_X, "X", F64)
GO_GET(k64f, GoRegion3d_Y, "Y", F64)
GO_GET(k64f, GoRegion3d_Z, "Z", F64)
GO_GET(k64f, GoRegion3d_ZAngle, "ZAngle", F64)

GO_GET(k32s, GoSurfaceBox_AsymmetryDetectionType, "AsymmetryDetectionType", S64)
GO_CHILD(GoSurfaceBox_AxisLine, "AxisLine", GoSurfaceBoundingBoxAxisLine)
GO_CHILD(GoSurfaceBox_CenterPoint, "CenterPoint", GoSurfaceBoundingBoxCenterPoint)
GO_ENABLE(k32s, GoSurfaceBox_EnableRegion, "RegionEnabled")
GO_ENABLE(k32s, GoSurfaceBox_EnableZRotation, "ZRotationEnabled")
GO_CHILD(GoSurfaceBox_GlobalXMeasurement, "GlobalXMeasurement", GoSurfaceBoxGlobalX)
GO_CHILD(GoSurfaceBox_GlobalYMeasurement, "GlobalYMeasurement", GoSurfaceBoxGlobalY)
GO_CHILD(GoSurfaceBox_GlobalZAngleMeasurement, "GlobalZAngleMeasurement", GoSurfaceBoxGlobalZAngle)
GO_CHILD(GoSurfaceBox_HeightMeasurement, "HeightMeasurement", GoSurfaceBoxHeight)
GO_CHILD(GoSurfaceBox_LengthMeasurement, "LengthMeasurement", GoSurfaceBoxLength)
GO_CHILD(GoSurfaceBox_Region, "Region", GoRegion3d)
GO_ENABLED(GoSurfaceBox_RegionEnabled, "RegionEnabled")
GO_SET(k32s, GoSurfaceBox_SetAsymmetryDetectionType, "AsymmetryDetectionType", S64)
GO_CHILD(GoSurfaceBox_WidthMeasurement, "WidthMeasurement", GoSurfaceBoxWidth)
GO_CHILD(GoSurfaceBox_XMeasurement, "XMeasurement", GoSurfaceBoxX)
GO_CHILD(GoSurfaceBox_YMeasurement, "YMeasurement", GoSurfaceBoxY)
GO_CHILD(GoSurfaceBox_ZAngleMeasurement, "ZAngleMeasurement", GoSurfaceBoxZAngle)
GO_CHILD(GoSurfaceBox_ZMeasurement, "ZMeasurement", GoSurfaceBoxZ)
GO_ENABLED(GoSurfaceBox_ZRotationEnabled, "ZRotationEnabled")

GO_ENABLED(GoSurfaceCountersunkHole_AutoTiltEnabled, "AutoTiltEnabled")
GO_CHILD(GoSurfaceCountersunkHole_AxisOrientation, "AxisOrientation", GoSurfaceCountersunkHoleAxisOrientation)
GO_CHILD(GoSurfaceCountersunkHole_AxisTilt, "AxisTilt", GoSurfaceCountersunkHoleAxisTilt)
GO_CHILD(GoSurfaceCountersunkHole_BevelAngleMeasurement, "BevelAngleMeasurement", GoSurfaceCountersunkHoleBevelAngle)
GO_CHILD(GoSurfaceCountersunkHole_BevelRadiusMeasurement, "BevelRadiusMeasurement", GoSurfaceCountersunkHoleBevelRadius)
GO_GET(k64f, GoSurfaceCountersunkHole_BevelRadiusOffset, "BevelRadiusOffset", F64)
GO_CHILD(GoSurfaceCountersunkHole_CenterPoint, "CenterPoint", GoSurfaceCountersunkHoleCenterPoint)
GO_CHILD(GoSurfaceCountersunkHole_CounterboreDepth, "CounterboreDepth", GoSurfaceCountersunkHoleCounterboreDepth)
GO_ENABLED(GoSurfaceCountersunkHole_CurveFitEnabled, "CurveFitEnabled")
GO_GET(k64f, GoSurfaceCountersunkHole_CurveOrientation, "CurveOrientation", F64)
GO_CHILD(GoSurfaceCountersunkHole_DepthMeasurement, "DepthMeasurement", GoSurfaceCountersunkHoleDepth)
GO_ENABLE(k32s, GoSurfaceCountersunkHole_EnableAutoTilt, "AutoTiltEnabled")
GO_ENABLE(k32s, GoSurfaceCountersunkHole_EnableCurveFit, "CurveFitEnabled")
GO_ENABLE(k32s, GoSurfaceCountersunkHole_EnablePartialDetection, "PartialDetectionEnabled")
GO_ENABLE(k32s, GoSurfaceCountersunkHole_EnablePlaneFitRange, "PlaneFitRangeEnabled")
GO_ENABLE(k32s, GoSurfaceCountersunkHole_EnableRefRegions, "RefRegionsEnabled")
GO_ENABLE(k32s, GoSurfaceCountersunkHole_EnableRegion, "RegionEnabled")
GO_GET(k64f, GoSurfaceCountersunkHole_NominalBevelAngle, "NominalBevelAngle", F64)
GO_GET(k64f, GoSurfaceCountersunkHole_NominalInnerRadius, "NominalInnerRadius", F64)
GO_GET(k64f, GoSurfaceCountersunkHole_NominalOuterRadius, "NominalOuterRadius", F64)
GO_CHILD(GoSurfaceCountersunkHole_OuterRadiusMeasurement, "OuterRadiusMeasurement", GoSurfaceCountersunkHoleOuterRadius)
GO_ENABLED(GoSurfaceCountersunkHole_PartialDetectionEnabled, "PartialDetectionEnabled")
GO_GET(k64f, GoSurfaceCountersunkHole_PlaneFitRange, "PlaneFitRange", F64)
GO_ENABLED(GoSurfaceCountersunkHole_PlaneFitRangeEnabled, "PlaneFitRangeEnabled")
GO_GET(k64u, GoSurfaceCountersunkHole_RefRegionCount, "RefRegionCount", S64)
GO_ENABLED(GoSurfaceCountersunkHole_RefRegionsEnabled, "RefRegionsEnabled")
GO_CHILD(GoSurfaceCountersunkHole_Region, "Region", GoRegion3d)
GO_ENABLED(GoSurfaceCountersunkHole_RegionEnabled, "RegionEnabled")
GO_SET(k64f, GoSurfaceCountersunkHole_SetBevelRadiusOffset, "BevelRadiusOffset", F64)
GO_SET(k64f, GoSurfaceCountersunkHole_SetCurveOrientation, "CurveOrientation", F64)
GO_SET(k64f, GoSurfaceCountersunkHole_SetNominalBevelAngle, "NominalBevelAngle", F64)
GO_SET(k64f, GoSurfaceCountersunkHole_SetNominalInnerRadius, "NominalInnerRadius", F64)
GO_SET(k64f, GoSurfaceCountersunkHole_SetNominalOuterRadius, "NominalOuterRadius", F64)
GO_SET(k64f, GoSurfaceCountersunkHole_SetPlaneFitRange, "PlaneFitRange", F64)
GO_SET(k64u, GoSurfaceCountersunkHole_SetRefRegionCount, "RefRegionCount", S64)
GO_SET(k32s, GoSurfaceCountersunkHole_SetShape, "Shape", S64)
GO_SET(k64f, GoSurfaceCountersunkHole_SetTiltXAngle, "TiltXAngle", F64)
GO_SET(k64f, GoSurfaceCountersunkHole_SetTiltYAngle, "TiltYAngle", F64)
GO_GET(k32s, GoSurfaceCountersunkHole_Shape, "Shape", S64)
GO_GET(k64f, GoSurfaceCountersunkHole_TiltXAngle, "TiltXAngle", F64)
GO_GET(k64f, GoSurfaceCountersunkHole_TiltYAngle, "TiltYAngle", F64)
GO_CHILD(GoSurfaceCountersunkHole_XAngleMeasurement, "XAngleMeasurement", GoSurfaceCountersunkHoleXAngle)
GO_CHILD(GoSurfaceCountersunkHole_XMeasurement, "XMeasurement", GoSurfaceCountersunkHoleX)
GO_CHILD(GoSurfaceCountersunkHole_YAngleMeasurement, "YAngleMeasurement", GoSurfaceCountersunkHoleYAngle)
GO_CHILD(GoSurfaceCountersunkHole_YMeasurement, "YMeasurement", GoSurfaceCountersunkHoleY)
GO_CHILD(GoSurfaceCountersunkHole_ZMeasurement, "ZMeasurement", GoSurfaceCountersunkHoleZ)

GO_CHILD(GoSurfaceDim_CenterPoint, "CenterPoint", GoSurfaceDimensionCenterPoint)
GO_CHILD(GoSurfaceDim_CenterXMeasurement, "CenterXMeasurement", GoSurfaceDimCenterX)
GO_CHILD(GoSurfaceDim_CenterYMeasurement, "CenterYMeasurement", GoSurfaceDimCenterY)
GO_CHILD(GoSurfaceDim_CenterZMeasurement, "CenterZMeasurement", GoSurfaceDimCenterZ)
GO_CHILD(GoSurfaceDim_DistanceMeasurement, "DistanceMeasurement", GoSurfaceDimDistance)
GO_CHILD(GoSurfaceDim_Feature, "Feature", GoSurfaceFeature)
GO_CHILD(GoSurfaceDim_HeightMeasurement, "HeightMeasurement", GoSurfaceDimHeight)
GO_CHILD(GoSurfaceDim_LengthMeasurement, "LengthMeasurement", GoSurfaceDimLength)
GO_CHILD(GoSurfaceDim_PlaneDistanceMeasurement, "PlaneDistanceMeasurement", GoSurfaceDimPlaneDistance)
GO_CHILD(GoSurfaceDim_RefFeature, "RefFeature", GoSurfaceFeature)
GO_CHILD(GoSurfaceDim_WidthMeasurement, "WidthMeasurement", GoSurfaceDimWidth)

GO_ENABLED(GoSurfaceDimHeight_AbsoluteEnabled, "AbsoluteEnabled")
GO_ENABLE(k8u, GoSurfaceDimHeight_EnableAbsolute, "AbsoluteEnabled")

GO_ENABLED(GoSurfaceDimLength_AbsoluteEnabled, "AbsoluteEnabled")
GO_ENABLE(k8u, GoSurfaceDimLength_EnableAbsolute, "AbsoluteEnabled")

GO_ENABLED(GoSurfaceDimWidth_AbsoluteEnabled, "AbsoluteEnabled")
GO_ENABLE(k8u, GoSurfaceDimWidth_EnableAbsolute, "AbsoluteEnabled")

GO_GET(k32s, GoSurfaceEllipse_AsymmetryDetectionType, "AsymmetryDetectionType", S64)
GO_CHILD(GoSurfaceEllipse_CenterPoint, "CenterPoint", GoSurfaceEllipseCenterPoint)
GO_ENABLE(k32s, GoSurfaceEllipse_EnableRegion, "RegionEnabled")
GO_CHILD(GoSurfaceEllipse_MajorAxisLine, "MajorAxisLine", GoSurfaceEllipseMajorAxisLine)
GO_CHILD(GoSurfaceEllipse_MajorMeasurement, "MajorMeasurement", GoSurfaceEllipseMajor)
GO_CHILD(GoSurfaceEllipse_MinorAxisLine, "MinorAxisLine", GoSurfaceEllipseMinorAxisLine)
GO_CHILD(GoSurfaceEllipse_MinorMeasurement, "MinorMeasurement", GoSurfaceEllipseMinor)
GO_CHILD(GoSurfaceEllipse_RatioMeasurement, "RatioMeasurement", GoSurfaceEllipseRatio)
GO_CHILD(GoSurfaceEllipse_Region, "Region", GoRegion3d)
GO_ENABLED(GoSurfaceEllipse_RegionEnabled, "RegionEnabled")
GO_SET(k32s, GoSurfaceEllipse_SetAsymmetryDetectionType, "AsymmetryDetectionType", S64)
GO_CHILD(GoSurfaceEllipse_ZAngleMeasurement, "ZAngleMeasurement", GoSurfaceEllipseZAngle)

GO_ENABLE(k32s, GoSurfaceFeature_EnableRegion, "RegionEnabled")
GO_CHILD(GoSurfaceFeature_Region, "Region", GoRegion3d)
GO_ENABLED(GoSurfaceFeature_RegionEnabled, "RegionEnabled")
GO_SET(k32s, GoSurfaceFeature_SetType, "Type", S64)
GO_GET(k32s, GoSurfaceFeature_Type, "Type", S64)

GO_ENABLED(GoSurfaceHole_AutoTiltEnabled, "AutoTiltEnabled")
GO_GET(k64f, GoSurfaceHole_DepthLimit, "DepthLimit", F64)
GO_ENABLED(GoSurfaceHole_DepthLimitEnabled, "DepthLimitEnabled")
GO_ENABLE(k32s, GoSurfaceHole_EnableAutoTilt, "AutoTiltEnabled")
GO_ENABLE(k32s, GoSurfaceHole_EnableDepthLimit, "DepthLimitEnabled")
GO_ENABLE(k32s, GoSurfaceHole_EnablePartialDetection, "PartialDetectionEnabled")
GO_ENABLE(k32s, GoSurfaceHole_EnableRefRegions, "RefRegionsEnabled")
GO_ENABLE(k32s, GoSurfaceHole_EnableRegion, "RegionEnabled")
GO_GET(k64f, GoSurfaceHole_NominalRadius, "NominalRadius", F64)
GO_ENABLED(GoSurfaceHole_PartialDetectionEnabled, "PartialDetectionEnabled")
GO_CHILD(GoSurfaceHole_Point, "Point", GoSurfaceHoleCenterPoint)
GO_CHILD(GoSurfaceHole_RadiusMeasurement, "RadiusMeasurement", GoSurfaceHoleRadius)
GO_GET(k64f, GoSurfaceHole_RadiusTolerance, "RadiusTolerance", F64)
GO_GET(k64u, GoSurfaceHole_RefRegionCount, "RefRegionCount", S64)
GO_ENABLED(GoSurfaceHole_RefRegionsEnabled, "RefRegionsEnabled")
GO_CHILD(GoSurfaceHole_Region, "Region", GoRegion3d)
GO_ENABLED(GoSurfaceHole_RegionEnabled, "RegionEnabled")
GO_SET(k64f, GoSurfaceHole_SetDepthLimit, "DepthLimit", F64)
GO_SET(k64f, GoSurfaceHole_SetNominalRadius, "NominalRadius", F64)
GO_SET(k64f, GoSurfaceHole_SetRadiusTolerance, "RadiusTolerance", F64)
GO_SET(k64u, GoSurfaceHole_SetRefRegionCount, "RefRegionCount", S64)
GO_SET(k64f, GoSurfaceHole_SetTiltXAngle, "TiltXAngle", F64)
GO_SET(k64f, GoSurfaceHole_SetTiltYAngle, "TiltYAngle", F64)
GO_GET(k64f, GoSurfaceHole_TiltXAngle, "TiltXAngle", F64)
GO_GET(k64f, GoSurfaceHole_TiltYAngle, "TiltYAngle", F64)
GO_CHILD(GoSurfaceHole_XMeasurement, "XMeasurement", GoSurfaceHoleX)
GO_CHILD(GoSurfaceHole_YMeasurement, "YMeasurement", GoSurfaceHoleY)
GO_CHILD(GoSurfaceHole_ZMeasurement, "ZMeasurement", GoSurfaceHoleZ)

GO_CHILD(GoSurfaceOpening_AngleMeasurement, "AngleMeasurement", GoSurfaceOpeningAngle)
GO_GET(k64f, GoSurfaceOpening_AngleTolerance, "AngleTolerance", F64)
GO_ENABLED(GoSurfaceOpening_AutoTiltEnabled, "AutoTiltEnabled")
GO_CHILD(GoSurfaceOpening_CenterPoint, "CenterPoint", GoSurfaceOpeningCenterPoint)
GO_GET(k64f, GoSurfaceOpening_DepthLimit, "DepthLimit", F64)
GO_ENABLED(GoSurfaceOpening_DepthLimitEnabled, "DepthLimitEnabled")
GO_ENABLE(k32s, GoSurfaceOpening_EnableAutoTilt, "AutoTiltEnabled")
GO_ENABLE(k32s, GoSurfaceOpening_EnableDepthLimit, "DepthLimitEnabled")
GO_ENABLE(k32s, GoSurfaceOpening_EnablePartialDetection, "PartialDetectionEnabled")
GO_ENABLE(k32s, GoSurfaceOpening_EnableRefRegions, "RefRegionsEnabled")
GO_ENABLE(k32s, GoSurfaceOpening_EnableRegion, "RegionEnabled")
GO_CHILD(GoSurfaceOpening_LengthMeasurement, "LengthMeasurement", GoSurfaceOpeningLength)
GO_GET(k64f, GoSurfaceOpening_LengthTolerance, "LengthTolerance", F64)
GO_GET(k64f, GoSurfaceOpening_NominalAngle, "NominalAngle", F64)
GO_GET(k64f, GoSurfaceOpening_NominalLength, "NominalLength", F64)
GO_GET(k64f, GoSurfaceOpening_NominalRadius, "NominalRadius", F64)
GO_GET(k64f, GoSurfaceOpening_NominalWidth, "NominalWidth", F64)
GO_ENABLED(GoSurfaceOpening_PartialDetectionEnabled, "PartialDetectionEnabled")
GO_GET(k64u, GoSurfaceOpening_RefRegionCount, "RefRegionCount", S64)
GO_ENABLED(GoSurfaceOpening_RefRegionsEnabled, "RefRegionsEnabled")
GO_CHILD(GoSurfaceOpening_Region, "Region", GoRegion3d)
GO_ENABLED(GoSurfaceOpening_RegionEnabled, "RegionEnabled")
GO_SET(k64f, GoSurfaceOpening_SetAngleTolerance, "AngleTolerance", F64)
GO_SET(k64f, GoSurfaceOpening_SetDepthLimit, "DepthLimit", F64)
GO_SET(k64f, GoSurfaceOpening_SetLengthTolerance, "LengthTolerance", F64)
GO_SET(k64f, GoSurfaceOpening_SetNominalAngle, "NominalAngle", F64)
GO_SET(k64f, GoSurfaceOpening_SetNominalLength, "NominalLength", F64)
GO_SET(k64f, GoSurfaceOpening_SetNominalRadius, "NominalRadius", F64)
GO_SET(k64f, GoSurfaceOpening_SetNominalWidth, "NominalWidth", F64)
GO_SET(k64u, GoSurfaceOpening_SetRefRegionCount, "RefRegionCount", S64)
GO_SET(k64f, GoSurfaceOpening_SetTiltXAngle, "TiltXAngle", F64)
GO_SET(k64f, GoSurfaceOpening_SetTiltYAngle, "TiltYAngle", F64)
GO_SET(k32s, GoSurfaceOpening_SetType, "Type", S64)
GO_SET(k64f, GoSurfaceOpening_SetWidthTolerance, "WidthTolerance", F64)
GO_GET(k64f, GoSurfaceOpening_TiltXAngle, "TiltXAngle", F64)
GO_GET(k64f, GoSurfaceOpening_TiltYAngle, "TiltYAngle", F64)
GO_GET(k32s, GoSurfaceOpening_Type, "Type", S64)
GO_CHILD(GoSurfaceOpening_WidthMeasurement, "WidthMeasurement", GoSurfaceOpeningWidth)
GO_GET(k64f, GoSurfaceOpening_WidthTolerance, "WidthTolerance", F64)
GO_CHILD(GoSurfaceOpening_XMeasurement, "XMeasurement", GoSurfaceOpeningX)
GO_CHILD(GoSurfaceOpening_YMeasurement, "YMeasurement", GoSurfaceOpeningY)
GO_CHILD(GoSurfaceOpening_ZMeasurement, "ZMeasurement", GoSurfaceOpeningZ)

GO_CHILD(GoSurfacePlane_DistanceMeasurement, "DistanceMeasurement", GoSurfacePlaneDistance)
GO_ENABLE(k32s, GoSurfacePlane_EnableRegions, "RegionsEnabled")
GO_CHILD(GoSurfacePlane_MaxErrorMeasurement, "MaxErrorMeasurement", GoSurfacePlaneMaxError)
GO_CHILD(GoSurfacePlane_MinErrorMeasurement, "MinErrorMeasurement", GoSurfacePlaneMinError)
GO_CHILD(GoSurfacePlane_Plane, "Plane", GoSurfacePlanePlane)
GO_GET(k64u, GoSurfacePlane_RegionCount, "RegionCount", S64)
GO_ENABLED(GoSurfacePlane_RegionsEnabled, "RegionsEnabled")
GO_SET(k64u, GoSurfacePlane_SetRegionCount, "RegionCount", S64)
GO_CHILD(GoSurfacePlane_StdDevMeasurement, "StdDevMeasurement", GoSurfacePlaneStdDev)
GO_CHILD(GoSurfacePlane_XAngleMeasurement, "XAngleMeasurement", GoSurfacePlaneXAngle)
GO_CHILD(GoSurfacePlane_XNormalMeasurement, "XNormalMeasurement", GoSurfacePlaneXNormal)
GO_CHILD(GoSurfacePlane_YAngleMeasurement, "YAngleMeasurement", GoSurfacePlaneYAngle)
GO_CHILD(GoSurfacePlane_YNormalMeasurement, "YNormalMeasurement", GoSurfacePlaneYNormal)
GO_CHILD(GoSurfacePlane_ZNormalMeasurement, "ZNormalMeasurement", GoSurfacePlaneZNormal)
GO_CHILD(GoSurfacePlane_ZOffsetMeasurement, "ZOffsetMeasurement", GoSurfacePlaneZOffset)

GO_CHILD(GoSurfacePosition_Feature, "Feature", GoSurfaceFeature)
GO_CHILD(GoSurfacePosition_Point, "Point", GoSurfacePositionPoint)
GO_CHILD(GoSurfacePosition_XMeasurement, "XMeasurement", GoSurfacePositionX)
GO_CHILD(GoSurfacePosition_YMeasurement, "YMeasurement", GoSurfacePositionY)
GO_CHILD(GoSurfacePosition_ZMeasurement, "ZMeasurement", GoSurfacePositionZ)

GO_GET(k64f, GoSurfaceRegion2d_Length, "Length", F64)
GO_SET(k64f, GoSurfaceRegion2d_SetLength, "Length", F64)
GO_SET(k64f, GoSurfaceRegion2d_SetWidth, "Width", F64)
GO_SET(k64f, GoSurfaceRegion2d_SetX, "X", F64)
GO_SET(k64f, GoSurfaceRegion2d_SetY, "Y", F64)
GO_SET(k64f, GoSurfaceRegion2d_SetZAngle, "ZAngle", F64)
GO_GET(k64f, GoSurfaceRegion2d_Width, "Width", F64)
GO_GET(k64f, GoSurfaceRegion2d_X, "X", F64)
GO_GET(k64f, GoSurfaceRegion2d_Y, "Y", F64)
GO_GET(k64f, GoSurfaceRegion2d_ZAngle, "ZAngle", F64)

GO_ENABLED(GoSurfaceStud_AutoTiltEnabled, "AutoTiltEnabled")
GO_GET(k64f, GoSurfaceStud_BaseHeight, "BaseHeight", F64)
GO_CHILD(GoSurfaceStud_BasePoint, "BasePoint", GoSurfaceStudBasePoint)
GO_CHILD(GoSurfaceStud_BaseXMeasurement, "BaseXMeasurement", GoSurfaceStudBaseX)
GO_CHILD(GoSurfaceStud_BaseYMeasurement, "BaseYMeasurement", GoSurfaceStudBaseY)
GO_CHILD(GoSurfaceStud_BaseZMeasurement, "BaseZMeasurement", GoSurfaceStudBaseZ)
GO_ENABLE(k32s, GoSurfaceStud_EnableAutoTilt, "AutoTiltEnabled")
GO_ENABLE(k32s, GoSurfaceStud_EnableRefRegions, "RefRegionsEnabled")
GO_ENABLE(k32s, GoSurfaceStud_EnableRegion, "RegionEnabled")
GO_CHILD(GoSurfaceStud_RadiusMeasurement, "RadiusMeasurement", GoSurfaceStudRadius)
GO_GET(k64u, GoSurfaceStud_RefRegionCount, "RefRegionCount", S64)
GO_ENABLED(GoSurfaceStud_RefRegionsEnabled, "RefRegionsEnabled")
GO_CHILD(GoSurfaceStud_Region, "Region", GoRegion3d)
GO_ENABLED(GoSurfaceStud_RegionEnabled, "RegionEnabled")
GO_SET(k64f, GoSurfaceStud_SetBaseHeight, "BaseHeight", F64)
GO_SET(k64u, GoSurfaceStud_SetRefRegionCount, "RefRegionCount", S64)
GO_SET(k64f, GoSurfaceStud_SetStudHeight, "StudHeight", F64)
GO_SET(k64f, GoSurfaceStud_SetStudRadius, "StudRadius", F64)
GO_SET(k64f, GoSurfaceStud_SetTiltXAngle, "TiltXAngle", F64)
GO_SET(k64f, GoSurfaceStud_SetTiltYAngle, "TiltYAngle", F64)
GO_SET(k64f, GoSurfaceStud_SetTipHeight, "TipHeight", F64)
GO_GET(k64f, GoSurfaceStud_StudHeight, "StudHeight", F64)
GO_GET(k64f, GoSurfaceStud_StudRadius, "StudRadius", F64)
GO_GET(k64f, GoSurfaceStud_TiltXAngle, "TiltXAngle", F64)
GO_GET(k64f, GoSurfaceStud_TiltYAngle, "TiltYAngle", F64)
GO_GET(k64f, GoSurfaceStud_TipHeight, "TipHeight", F64)
GO_CHILD(GoSurfaceStud_TipPoint, "TipPoint", GoSurfaceStudTipPoint)
GO_CHILD(GoSurfaceStud_TipXMeasurement, "TipXMeasurement", GoSurfaceStudTipX)
GO_CHILD(GoSurfaceStud_TipYMeasurement, "TipYMeasurement", GoSurfaceStudTipY)
GO_CHILD(GoSurfaceStud_TipZMeasurement, "TipZMeasurement", GoSurfaceStudTipZ)

GO_SET(k32s, GoSurfaceTool_SetSource, "Source", S64)
GO_SET(k32s, GoSurfaceTool_SetXAnchor, "XAnchor", S64)
GO_SET(k32s, GoSurfaceTool_SetYAnchor, "YAnchor", S64)
GO_SET(k32s, GoSurfaceTool_SetZAnchor, "ZAnchor", S64)
GO_SET(k32s, GoSurfaceTool_SetZAngleAnchor, "ZAngleAnchor", S64)
GO_GET(k32s, GoSurfaceTool_Source, "Source", S64)
GO_OPTION_AT(k32u, GoSurfaceTool_SourceOptionAt, "Source")
GO_OPTION_COUNT(GoSurfaceTool_SourceOptionCount, "Source")
GO_OPTION_COUNT(GoSurfaceTool_StreamOptionCount, "Stream")
GO_GET(k32s, GoSurfaceTool_XAnchor, "XAnchor", S64)
GO_OPTION_AT(k32u, GoSurfaceTool_XAnchorOptionAt, "XAnchor")
GO_OPTION_COUNT(GoSurfaceTool_XAnchorOptionCount, "XAnchor")
GO_GET(k32s, GoSurfaceTool_YAnchor, "YAnchor", S64)
GO_OPTION_AT(k32u, GoSurfaceTool_YAnchorOptionAt, "YAnchor")
GO_OPTION_COUNT(GoSurfaceTool_YAnchorOptionCount, "YAnchor")
GO_GET(k32s, GoSurfaceTool_ZAnchor, "ZAnchor", S64)
GO_OPTION_AT(k32u, GoSurfaceTool_ZAnchorOptionAt, "ZAnchor")
GO_OPTION_COUNT(GoSurfaceTool_ZAnchorOptionCount, "ZAnchor")
GO_GET(k32s, GoSurfaceTool_ZAngleAnchor, "ZAngleAnchor", S64)
GO_OPTION_AT(k32u, GoSurfaceTool_ZAngleAnchorOptionAt, "ZAngleAnchor")
GO_OPTION_COUNT(GoSurfaceTool_ZAngleAnchorOptionCount, "ZAngleAnchor")

GO_CHILD(GoSurfaceVolume_AreaMeasurement, "AreaMeasurement", GoSurfaceVolumeArea)
GO_ENABLE(k32s, GoSurfaceVolume_EnableRegion, "RegionEnabled")
GO_CHILD(GoSurfaceVolume_Region, "Region", GoRegion3d)
GO_ENABLED(GoSurfaceVolume_RegionEnabled, "RegionEnabled")
GO_CHILD(GoSurfaceVolume_ThicknessMeasurement, "ThicknessMeasurement", GoSurfaceVolumeThickness)
GO_CHILD(GoSurfaceVolume_VolumeMeasurement, "VolumeMeasurement", GoSurfaceVolumeVolume)
