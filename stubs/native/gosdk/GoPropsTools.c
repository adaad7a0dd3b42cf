/* Stand-in for the sensor SDK (GoSdk32) and the sensors that the Valmerex.GoSdk wrappers load: the stored
 * settings of the tools list, common tool, measurement and feature settings, profile and range tools.
 * Getters give the stored value (a default until set), setters store it within the bounds that the limits
 * give, and child objects are made once, with their type. */
#include "GoCore.h"

GoDECLARE(GoProfileAreaArea);
GoDECLARE(GoProfileAreaCenterPoint);
GoDECLARE(GoProfileAreaCentroidX);
GoDECLARE(GoProfileAreaCentroidZ);
GoDECLARE(GoProfileBoundingBoxCenterPoint);
GoDECLARE(GoProfileBoundingBoxCornerPoint);
GoDECLARE(GoProfileBoxGlobalAngle);
GoDECLARE(GoProfileBoxGlobalX);
GoDECLARE(GoProfileBoxGlobalY);
GoDECLARE(GoProfileBoxHeight);
GoDECLARE(GoProfileBoxWidth);
GoDECLARE(GoProfileBoxX);
GoDECLARE(GoProfileBoxZ);
GoDECLARE(GoProfileBridgeValueAngle);
GoDECLARE(GoProfileBridgeValueBridgeValue);
GoDECLARE(GoProfileBridgeValueStdDev);
GoDECLARE(GoProfileBridgeValueWindow);
GoDECLARE(GoProfileCircleCenterPoint);
GoDECLARE(GoProfileCircleMaxError);
GoDECLARE(GoProfileCircleMaxErrorX);
GoDECLARE(GoProfileCircleMaxErrorZ);
GoDECLARE(GoProfileCircleMinError);
GoDECLARE(GoProfileCircleMinErrorX);
GoDECLARE(GoProfileCircleMinErrorZ);
GoDECLARE(GoProfileCircleRadius);
GoDECLARE(GoProfileCircleStdDev);
GoDECLARE(GoProfileCircleX);
GoDECLARE(GoProfileCircleZ);
GoDECLARE(GoProfileDimCenterX);
GoDECLARE(GoProfileDimCenterZ);
GoDECLARE(GoProfileDimDistance);
GoDECLARE(GoProfileDimHeight);
GoDECLARE(GoProfileDimWidth);
GoDECLARE(GoProfileDimensionCenterPoint);
GoDECLARE(GoProfileEdge);
GoDECLARE(GoProfileFeature);
GoDECLARE(GoProfileIntersectAngle);
GoDECLARE(GoProfileIntersectBaseLine);
GoDECLARE(GoProfileIntersectIntersectPoint);
GoDECLARE(GoProfileIntersectLine);
GoDECLARE(GoProfileIntersectX);
GoDECLARE(GoProfileIntersectZ);
GoDECLARE(GoProfileLineAngle);
GoDECLARE(GoProfileLineFittingRegion);
GoDECLARE(GoProfileLineLine);
GoDECLARE(GoProfileLineMaxError);
GoDECLARE(GoProfileLineMaxErrorPoint);
GoDECLARE(GoProfileLineMaxErrorX);
GoDECLARE(GoProfileLineMaxErrorZ);
GoDECLARE(GoProfileLineMinError);
GoDECLARE(GoProfileLineMinErrorPoint);
GoDECLARE(GoProfileLineMinErrorX);
GoDECLARE(GoProfileLineMinErrorZ);
GoDECLARE(GoProfileLineOffset);
GoDECLARE(GoProfileLinePercentile);
GoDECLARE(GoProfileLineStdDev);
GoDECLARE(GoProfilePanelFlush);
GoDECLARE(GoProfilePanelGap);
GoDECLARE(GoProfilePanelLeftFlushX);
GoDECLARE(GoProfilePanelLeftFlushZ);
GoDECLARE(GoProfilePanelLeftGapX);
GoDECLARE(GoProfilePanelLeftGapZ);
GoDECLARE(GoProfilePanelLeftSurfaceAngle);
GoDECLARE(GoProfilePanelRightFlushZ);
GoDECLARE(GoProfilePanelRightGapX);
GoDECLARE(GoProfilePanelRightGapZ);
GoDECLARE(GoProfilePanelRightSurfaceAngle);
GoDECLARE(GoProfilePositionPoint);
GoDECLARE(GoProfilePositionX);
GoDECLARE(GoProfilePositionZ);
GoDECLARE(GoProfileRegion);
GoDECLARE(GoProfileRoundCornerAngle);
GoDECLARE(GoProfileRoundCornerCenterPoint);
GoDECLARE(GoProfileRoundCornerEdgePoint);
GoDECLARE(GoProfileRoundCornerPoint);
GoDECLARE(GoProfileRoundCornerX);
GoDECLARE(GoProfileRoundCornerZ);
GoDECLARE(GoProfileXLineValidity);
GoDECLARE(GoProfileXLineZ);
GoDECLARE(GoRangePositionZ);
GoDECLARE(GoRangeThicknessThickness);

GO_ENABLE(k32s, GoFeature_Enable, "Enabled")
GO_ENABLED(GoFeature_Enabled, "Enabled")
GO_GET(k32s, GoFeature_Id, "Id", S64)
GO_TEXT(GoFeature_Name, "Name")
GO_SET(k32u, GoFeature_SetId, "Id", S64)
GO_SET_TEXT(GoFeature_SetName, "Name")

GO_GET(k64f, GoMeasurement_DecisionMax, "DecisionMax", F64)
GO_GET(k64f, GoMeasurement_DecisionMin, "DecisionMin", F64)
GO_ENABLE(k8s, GoMeasurement_Enable, "Enabled")
GO_ENABLE(k8s, GoMeasurement_EnableHold, "HoldEnabled")
GO_ENABLE(k8s, GoMeasurement_EnableSmoothing, "SmoothingEnabled")
GO_ENABLED(GoMeasurement_Enabled, "Enabled")
GO_ENABLED(GoMeasurement_HoldEnabled, "HoldEnabled")
GO_GET(k32s, GoMeasurement_Id, "Id", S64)
GO_TEXT(GoMeasurement_Name, "Name")
GO_GET(k64f, GoMeasurement_Offset, "Offset", F64)
GO_GET(k64f, GoMeasurement_Scale, "Scale", F64)
GO_SET(k64f, GoMeasurement_SetDecisionMax, "DecisionMax", F64)
GO_SET(k64f, GoMeasurement_SetDecisionMin, "DecisionMin", F64)
GO_SET(k32u, GoMeasurement_SetId, "Id", S64)
GO_SET_TEXT(GoMeasurement_SetName, "Name")
GO_SET(k64f, GoMeasurement_SetOffset, "Offset", F64)
GO_SET(k64f, GoMeasurement_SetScale, "Scale", F64)
GO_SET(k64s, GoMeasurement_SetSmoothingWindow, "SmoothingWindow", S64)
GO_SET(k8s, GoMeasurement_SetXSmoothingPreserveInvalidEnabled, "XSmoothingPreserveInvalidEnabled", S64)
GO_ENABLED(GoMeasurement_SmoothingEnabled, "SmoothingEnabled")
GO_GET(k64s, GoMeasurement_SmoothingWindow, "SmoothingWindow", S64)
GO_GET(kBool, GoMeasurement_XSmoothingPreserveInvalidEnabled, "XSmoothingPreserveInvalidEnabled", S64)

GO_CHILD(GoProfileArea_AreaMeasurement, "AreaMeasurement", GoProfileAreaArea)
GO_GET(k32s, GoProfileArea_Baseline, "Baseline", S64)
GO_USED(GoProfileArea_BaselineUsed, "Baseline")
GO_CHILD(GoProfileArea_CenterPoint, "CenterPoint", GoProfileAreaCenterPoint)
GO_CHILD(GoProfileArea_CentroidXMeasurement, "CentroidXMeasurement", GoProfileAreaCentroidX)
GO_CHILD(GoProfileArea_CentroidZMeasurement, "CentroidZMeasurement", GoProfileAreaCentroidZ)
GO_ENABLE(k32s, GoProfileArea_EnableRegion, "RegionEnabled")
GO_CHILD(GoProfileArea_LineRegion, "LineRegion", GoProfileLineFittingRegion)
GO_CHILD(GoProfileArea_Region, "Region", GoProfileRegion)
GO_ENABLED(GoProfileArea_RegionEnabled, "RegionEnabled")
GO_SET(k32s, GoProfileArea_SetBaseline, "Baseline", S64)
GO_SET(k32s, GoProfileArea_SetType, "Type", S64)
GO_GET(k32s, GoProfileArea_Type, "Type", S64)
GO_USED(GoProfileArea_TypeUsed, "Type")

GO_CHILD(GoProfileBox_CenterPoint, "CenterPoint", GoProfileBoundingBoxCenterPoint)
GO_CHILD(GoProfileBox_CornerPoint, "CornerPoint", GoProfileBoundingBoxCornerPoint)
GO_ENABLE(k32s, GoProfileBox_EnableRegion, "RegionEnabled")
GO_CHILD(GoProfileBox_GlobalAngleMeasurement, "GlobalAngleMeasurement", GoProfileBoxGlobalAngle)
GO_CHILD(GoProfileBox_GlobalXMeasurement, "GlobalXMeasurement", GoProfileBoxGlobalX)
GO_CHILD(GoProfileBox_GlobalYMeasurement, "GlobalYMeasurement", GoProfileBoxGlobalY)
GO_CHILD(GoProfileBox_HeightMeasurement, "HeightMeasurement", GoProfileBoxHeight)
GO_CHILD(GoProfileBox_Region, "Region", GoProfileRegion)
GO_ENABLED(GoProfileBox_RegionEnabled, "RegionEnabled")
GO_CHILD(GoProfileBox_WidthMeasurement, "WidthMeasurement", GoProfileBoxWidth)
GO_CHILD(GoProfileBox_XMeasurement, "XMeasurement", GoProfileBoxX)
GO_CHILD(GoProfileBox_ZMeasurement, "ZMeasurement", GoProfileBoxZ)

GO_CHILD(GoProfileBridgeValue_AngleMeasurement, "AngleMeasurement", GoProfileBridgeValueAngle)
GO_CHILD(GoProfileBridgeValue_BridgeValueMeasurement, "BridgeValueMeasurement", GoProfileBridgeValueBridgeValue)
GO_ENABLE(k32s, GoProfileBridgeValue_EnableNormalize, "NormalizeEnabled")
GO_ENABLE(k32s, GoProfileBridgeValue_EnableRegion, "RegionEnabled")
GO_GET(k64f, GoProfileBridgeValue_MaxDifferential, "MaxDifferential", F64)
GO_LIMIT(k64f, GoProfileBridgeValue_MaxDifferentialLimitMax, "MaxDifferential", Max)
GO_LIMIT(k64f, GoProfileBridgeValue_MaxDifferentialLimitMin, "MaxDifferential", Min)
GO_GET(k64f, GoProfileBridgeValue_MaxInvalid, "MaxInvalid", F64)
GO_ENABLED(GoProfileBridgeValue_NormalizeEnabled, "NormalizeEnabled")
GO_CHILD(GoProfileBridgeValue_Region, "Region", GoProfileRegion)
GO_ENABLED(GoProfileBridgeValue_RegionEnabled, "RegionEnabled")
GO_SET(k64f, GoProfileBridgeValue_SetMaxDifferential, "MaxDifferential", F64)
GO_SET(k64f, GoProfileBridgeValue_SetMaxInvalid, "MaxInvalid", F64)
GO_SET(k64f, GoProfileBridgeValue_SetWindowSize, "WindowSize", F64)
GO_SET(k64f, GoProfileBridgeValue_SetWindowSkip, "WindowSkip", F64)
GO_CHILD(GoProfileBridgeValue_StdDevMeasurement, "StdDevMeasurement", GoProfileBridgeValueStdDev)
GO_CHILD(GoProfileBridgeValue_WindowMeasurement, "WindowMeasurement", GoProfileBridgeValueWindow)
GO_GET(k64f, GoProfileBridgeValue_WindowSize, "WindowSize", F64)
GO_GET(k64f, GoProfileBridgeValue_WindowSkip, "WindowSkip", F64)

GO_CHILD(GoProfileCircle_CenterPoint, "CenterPoint", GoProfileCircleCenterPoint)
GO_ENABLE(k32s, GoProfileCircle_EnableRegion, "RegionEnabled")
GO_CHILD(GoProfileCircle_MaxErrorMeasurement, "MaxErrorMeasurement", GoProfileCircleMaxError)
GO_CHILD(GoProfileCircle_MaxErrorXMeasurement, "MaxErrorXMeasurement", GoProfileCircleMaxErrorX)
GO_CHILD(GoProfileCircle_MaxErrorZMeasurement, "MaxErrorZMeasurement", GoProfileCircleMaxErrorZ)
GO_CHILD(GoProfileCircle_MinErrorMeasurement, "MinErrorMeasurement", GoProfileCircleMinError)
GO_CHILD(GoProfileCircle_MinErrorXMeasurement, "MinErrorXMeasurement", GoProfileCircleMinErrorX)
GO_CHILD(GoProfileCircle_MinErrorZMeasurement, "MinErrorZMeasurement", GoProfileCircleMinErrorZ)
GO_CHILD(GoProfileCircle_RadiusMeasurement, "RadiusMeasurement", GoProfileCircleRadius)
GO_CHILD(GoProfileCircle_Region, "Region", GoProfileRegion)
GO_ENABLED(GoProfileCircle_RegionEnabled, "RegionEnabled")
GO_CHILD(GoProfileCircle_StdDevMeasurement, "StdDevMeasurement", GoProfileCircleStdDev)
GO_CHILD(GoProfileCircle_XMeasurement, "XMeasurement", GoProfileCircleX)
GO_CHILD(GoProfileCircle_ZMeasurement, "ZMeasurement", GoProfileCircleZ)

GO_CHILD(GoProfileDim_CenterPoint, "CenterPoint", GoProfileDimensionCenterPoint)
GO_CHILD(GoProfileDim_CenterXMeasurement, "CenterXMeasurement", GoProfileDimCenterX)
GO_CHILD(GoProfileDim_CenterZMeasurement, "CenterZMeasurement", GoProfileDimCenterZ)
GO_CHILD(GoProfileDim_DistanceMeasurement, "DistanceMeasurement", GoProfileDimDistance)
GO_CHILD(GoProfileDim_Feature, "Feature", GoProfileFeature)
GO_CHILD(GoProfileDim_HeightMeasurement, "HeightMeasurement", GoProfileDimHeight)
GO_CHILD(GoProfileDim_RefFeature, "RefFeature", GoProfileFeature)
GO_CHILD(GoProfileDim_WidthMeasurement, "WidthMeasurement", GoProfileDimWidth)

GO_ENABLED(GoProfileDimHeight_AbsoluteEnabled, "AbsoluteEnabled")
GO_ENABLE(k32s, GoProfileDimHeight_EnableAbsolute, "AbsoluteEnabled")

GO_ENABLED(GoProfileDimWidth_AbsoluteEnabled, "AbsoluteEnabled")
GO_ENABLE(k8s, GoProfileDimWidth_EnableAbsolute, "AbsoluteEnabled")

GO_GET(k64f, GoProfileEdge_DepthMin, "DepthMin", F64)
GO_GET(k64f, GoProfileEdge_EdgeAngle, "EdgeAngle", F64)
GO_ENABLE(k32s, GoProfileEdge_EnableRegion, "RegionEnabled")
GO_GET(k64f, GoProfileEdge_NominalRadius, "NominalRadius", F64)
GO_CHILD(GoProfileEdge_Region, "Region", GoProfileRegion)
GO_ENABLED(GoProfileEdge_RegionEnabled, "RegionEnabled")
GO_SET(k64f, GoProfileEdge_SetDepthMin, "DepthMin", F64)
GO_SET(k64f, GoProfileEdge_SetEdgeAngle, "EdgeAngle", F64)
GO_SET(k64f, GoProfileEdge_SetNominalRadius, "NominalRadius", F64)
GO_SET(k64f, GoProfileEdge_SetSurfaceOffset, "SurfaceOffset", F64)
GO_SET(k64f, GoProfileEdge_SetSurfaceWidth, "SurfaceWidth", F64)
GO_SET(k32s, GoProfileEdge_SetType, "Type", S64)
GO_SET(k64f, GoProfileEdge_SetVoidWidthMax, "VoidWidthMax", F64)
GO_GET(k64f, GoProfileEdge_SurfaceOffset, "SurfaceOffset", F64)
GO_GET(k64f, GoProfileEdge_SurfaceWidth, "SurfaceWidth", F64)
GO_GET(k32s, GoProfileEdge_Type, "Type", S64)
GO_GET(k64f, GoProfileEdge_VoidWidthMax, "VoidWidthMax", F64)

GO_ENABLE(k32s, GoProfileFeature_EnableRegion, "RegionEnabled")
GO_ENABLED(GoProfileFeature_RegionEnabled, "RegionEnabled")
GO_SET(k32s, GoProfileFeature_SetType, "Type", S64)
GO_GET(k32s, GoProfileFeature_Type, "Type", S64)

GO_ENABLE(k32s, GoProfileGroove_EnableRegion, "RegionEnabled")
GO_GET(k64f, GoProfileGroove_MaxWidth, "MaxWidth", F64)
GO_GET(k64f, GoProfileGroove_MinDepth, "MinDepth", F64)
GO_GET(k64f, GoProfileGroove_MinWidth, "MinWidth", F64)
GO_CHILD(GoProfileGroove_Region, "Region", GoProfileRegion)
GO_ENABLED(GoProfileGroove_RegionEnabled, "RegionEnabled")
GO_SET(k64f, GoProfileGroove_SetMaxWidth, "MaxWidth", F64)
GO_SET(k64f, GoProfileGroove_SetMinDepth, "MinDepth", F64)
GO_SET(k64f, GoProfileGroove_SetMinWidth, "MinWidth", F64)
GO_SET(k32s, GoProfileGroove_SetShape, "Shape", S64)
GO_GET(k32s, GoProfileGroove_Shape, "Shape", S64)

GO_GET(k32u, GoProfileGrooveDepth_SelectIndex, "SelectIndex", S64)
GO_GET(k32s, GoProfileGrooveDepth_SelectType, "SelectType", S64)
GO_SET(k32u, GoProfileGrooveDepth_SetSelectIndex, "SelectIndex", S64)
GO_SET(k32s, GoProfileGrooveDepth_SetSelectType, "SelectType", S64)

GO_GET(k32u, GoProfileGrooveWidth_SelectIndex, "SelectIndex", S64)
GO_GET(k32s, GoProfileGrooveWidth_SelectType, "SelectType", S64)
GO_SET(k32u, GoProfileGrooveWidth_SetSelectIndex, "SelectIndex", S64)
GO_SET(k32s, GoProfileGrooveWidth_SetSelectType, "SelectType", S64)

GO_GET(k32s, GoProfileGrooveX_Location, "Location", S64)
GO_GET(k32u, GoProfileGrooveX_SelectIndex, "SelectIndex", S64)
GO_GET(k32s, GoProfileGrooveX_SelectType, "SelectType", S64)
GO_SET(k32s, GoProfileGrooveX_SetLocation, "Location", S64)
GO_SET(k32u, GoProfileGrooveX_SetSelectIndex, "SelectIndex", S64)
GO_SET(k32s, GoProfileGrooveX_SetSelectType, "SelectType", S64)

GO_GET(k32s, GoProfileGrooveZ_Location, "Location", S64)
GO_GET(k32u, GoProfileGrooveZ_SelectIndex, "SelectIndex", S64)
GO_GET(k32s, GoProfileGrooveZ_SelectType, "SelectType", S64)
GO_SET(k32s, GoProfileGrooveZ_SetLocation, "Location", S64)
GO_SET(k32u, GoProfileGrooveZ_SetSelectIndex, "SelectIndex", S64)
GO_SET(k32s, GoProfileGrooveZ_SetSelectType, "SelectType", S64)

GO_CHILD(GoProfileIntersect_AngleMeasurement, "AngleMeasurement", GoProfileIntersectAngle)
GO_CHILD(GoProfileIntersect_BaseLineFeature, "BaseLineFeature", GoProfileIntersectBaseLine)
GO_CHILD(GoProfileIntersect_Line, "Line", GoProfileLineFittingRegion)
GO_CHILD(GoProfileIntersect_LineFeature, "LineFeature", GoProfileIntersectLine)
GO_CHILD(GoProfileIntersect_PointFeature, "PointFeature", GoProfileIntersectIntersectPoint)
GO_CHILD(GoProfileIntersect_RefLine, "RefLine", GoProfileLineFittingRegion)
GO_GET(k32s, GoProfileIntersect_RefLineType, "RefLineType", S64)
GO_SET(k32s, GoProfileIntersect_SetRefLineType, "RefLineType", S64)
GO_CHILD(GoProfileIntersect_XMeasurement, "XMeasurement", GoProfileIntersectX)
GO_CHILD(GoProfileIntersect_ZMeasurement, "ZMeasurement", GoProfileIntersectZ)

GO_ENABLE(k32s, GoProfileIntersectAngle_EnableRange0to180, "Range0to180Enabled")
GO_ENABLED(GoProfileIntersectAngle_Range0to180Enabled, "Range0to180Enabled")

GO_CHILD(GoProfileLine_AngleMeasurement, "AngleMeasurement", GoProfileLineAngle)
GO_ENABLE(k32s, GoProfileLine_EnableFittingRegions, "FittingRegionsEnabled")
GO_ENABLE(k32s, GoProfileLine_EnableRegion, "RegionEnabled")
GO_CHILD(GoProfileLine_FittingRegions, "FittingRegions", GoProfileLineFittingRegion)
GO_ENABLED(GoProfileLine_FittingRegionsEnabled, "FittingRegionsEnabled")
GO_CHILD(GoProfileLine_Line, "Line", GoProfileLineLine)
GO_CHILD(GoProfileLine_MaxErrorMeasurement, "MaxErrorMeasurement", GoProfileLineMaxError)
GO_CHILD(GoProfileLine_MaxErrorPoint, "MaxErrorPoint", GoProfileLineMaxErrorPoint)
GO_CHILD(GoProfileLine_MaxErrorXMeasurement, "MaxErrorXMeasurement", GoProfileLineMaxErrorX)
GO_CHILD(GoProfileLine_MaxErrorZMeasurement, "MaxErrorZMeasurement", GoProfileLineMaxErrorZ)
GO_CHILD(GoProfileLine_MinErrorMeasurement, "MinErrorMeasurement", GoProfileLineMinError)
GO_CHILD(GoProfileLine_MinErrorPoint, "MinErrorPoint", GoProfileLineMinErrorPoint)
GO_CHILD(GoProfileLine_MinErrorXMeasurement, "MinErrorXMeasurement", GoProfileLineMinErrorX)
GO_CHILD(GoProfileLine_MinErrorZMeasurement, "MinErrorZMeasurement", GoProfileLineMinErrorZ)
GO_CHILD(GoProfileLine_OffsetMeasurement, "OffsetMeasurement", GoProfileLineOffset)
GO_CHILD(GoProfileLine_PercentileMeasurement, "PercentileMeasurement", GoProfileLinePercentile)
GO_CHILD(GoProfileLine_Region, "Region", GoProfileRegion)
GO_ENABLED(GoProfileLine_RegionEnabled, "RegionEnabled")
GO_CHILD(GoProfileLine_StdDevMeasurement, "StdDevMeasurement", GoProfileLineStdDev)

GO_GET(k32u, GoProfileLineFittingRegion_RegionCount, "RegionCount", S64)
GO_SET(k32u, GoProfileLineFittingRegion_SetRegionCount, "RegionCount", S64)

GO_GET(k64f, GoProfileLinePercentile_Percent, "Percent", F64)
GO_SET(k64f, GoProfileLinePercentile_SetPercent, "Percent", F64)

GO_GET(k32u, GoProfileLineRegion_RegionCount, "RegionCount", S64)
GO_SET(k32u, GoProfileLineRegion_SetRegionCount, "RegionCount", S64)

GO_CHILD(GoProfilePanel_FlushMeasurement, "FlushMeasurement", GoProfilePanelFlush)
GO_CHILD(GoProfilePanel_GapMeasurement, "GapMeasurement", GoProfilePanelGap)
GO_CHILD(GoProfilePanel_LeftEdge, "LeftEdge", GoProfileEdge)
GO_CHILD(GoProfilePanel_LeftFlushXMeasurement, "LeftFlushXMeasurement", GoProfilePanelLeftFlushX)
GO_CHILD(GoProfilePanel_LeftFlushZMeasurement, "LeftFlushZMeasurement", GoProfilePanelLeftFlushZ)
GO_CHILD(GoProfilePanel_LeftGapXMeasurement, "LeftGapXMeasurement", GoProfilePanelLeftGapX)
GO_CHILD(GoProfilePanel_LeftGapZMeasurement, "LeftGapZMeasurement", GoProfilePanelLeftGapZ)
GO_CHILD(GoProfilePanel_LeftSurfaceAngleMeasurement, "LeftSurfaceAngleMeasurement", GoProfilePanelLeftSurfaceAngle)
GO_GET(k64f, GoProfilePanel_MaxGapWidth, "MaxGapWidth", F64)
GO_GET(k32s, GoProfilePanel_RefEdgeSide, "RefEdgeSide", S64)
GO_CHILD(GoProfilePanel_RightEdge, "RightEdge", GoProfileEdge)
GO_CHILD(GoProfilePanel_RightFlushZMeasurement, "RightFlushZMeasurement", GoProfilePanelRightFlushZ)
GO_CHILD(GoProfilePanel_RightGapXMeasurement, "RightGapXMeasurement", GoProfilePanelRightGapX)
GO_CHILD(GoProfilePanel_RightGapZMeasurement, "RightGapZMeasurement", GoProfilePanelRightGapZ)
GO_CHILD(GoProfilePanel_RightSurfaceAngleMeasurement, "RightSurfaceAngleMeasurement", GoProfilePanelRightSurfaceAngle)
GO_SET(k64f, GoProfilePanel_SetMaxGapWidth, "MaxGapWidth", F64)
GO_SET(k32s, GoProfilePanel_SetRefEdgeSide, "RefEdgeSide", S64)

GO_ENABLED(GoProfilePanelFlush_AbsoluteEnabled, "AbsoluteEnabled")
GO_ENABLE(k32s, GoProfilePanelFlush_EnableAbsolute, "AbsoluteEnabled")

GO_GET(k32s, GoProfilePanelGap_Axis, "Axis", S64)
GO_SET(k32s, GoProfilePanelGap_SetAxis, "Axis", S64)

GO_ENABLE(k32s, GoProfilePosition_EnableRegion, "RegionEnabled")
GO_CHILD(GoProfilePosition_Feature, "Feature", GoProfileFeature)
GO_CHILD(GoProfilePosition_Point, "Point", GoProfilePositionPoint)
GO_ENABLED(GoProfilePosition_RegionEnabled, "RegionEnabled")
GO_CHILD(GoProfilePosition_XMeasurement, "XMeasurement", GoProfilePositionX)
GO_CHILD(GoProfilePosition_ZMeasurement, "ZMeasurement", GoProfilePositionZ)

GO_GET(k64f, GoProfileRegion_Height, "Height", F64)
GO_SET(k64f, GoProfileRegion_SetHeight, "Height", F64)
GO_SET(k64f, GoProfileRegion_SetWidth, "Width", F64)
GO_SET(k64f, GoProfileRegion_SetX, "X", F64)
GO_SET(k64f, GoProfileRegion_SetZ, "Z", F64)
GO_GET(k64f, GoProfileRegion_Width, "Width", F64)
GO_GET(k64f, GoProfileRegion_X, "X", F64)
GO_GET(k64f, GoProfileRegion_Z, "Z", F64)

GO_CHILD(GoProfileRoundCorner_AngleMeasurement, "AngleMeasurement", GoProfileRoundCornerAngle)
GO_CHILD(GoProfileRoundCorner_CenterPoint, "CenterPoint", GoProfileRoundCornerCenterPoint)
GO_CHILD(GoProfileRoundCorner_Edge, "Edge", GoProfileEdge)
GO_CHILD(GoProfileRoundCorner_EdgePoint, "EdgePoint", GoProfileRoundCornerEdgePoint)
GO_CHILD(GoProfileRoundCorner_Point, "Point", GoProfileRoundCornerPoint)
GO_GET(k32s, GoProfileRoundCorner_RefDirection, "RefDirection", S64)
GO_SET(k32s, GoProfileRoundCorner_SetRefDirection, "RefDirection", S64)
GO_CHILD(GoProfileRoundCorner_XMeasurement, "XMeasurement", GoProfileRoundCornerX)
GO_CHILD(GoProfileRoundCorner_ZMeasurement, "ZMeasurement", GoProfileRoundCornerZ)

GO_GET(k32s, GoProfileStrip_BaseType, "BaseType", S64)
GO_ENABLE(k32s, GoProfileStrip_EnableRegion, "RegionEnabled")
GO_ENABLE(k32s, GoProfileStrip_EnableTilt, "TiltEnabled")
GO_GET(k32s, GoProfileStrip_LeftEdge, "LeftEdge", S64)
GO_GET(k64f, GoProfileStrip_MaxVoidWidth, "MaxVoidWidth", F64)
GO_GET(k64f, GoProfileStrip_MinHeight, "MinHeight", F64)
GO_GET(k64f, GoProfileStrip_MinWidth, "MinWidth", F64)
GO_CHILD(GoProfileStrip_Region, "Region", GoProfileRegion)
GO_ENABLED(GoProfileStrip_RegionEnabled, "RegionEnabled")
GO_GET(k32s, GoProfileStrip_RightEdge, "RightEdge", S64)
GO_SET(k32s, GoProfileStrip_SetBaseType, "BaseType", S64)
GO_SET(k32s, GoProfileStrip_SetLeftEdge, "LeftEdge", S64)
GO_SET(k64f, GoProfileStrip_SetMaxVoidWidth, "MaxVoidWidth", F64)
GO_SET(k64f, GoProfileStrip_SetMinHeight, "MinHeight", F64)
GO_SET(k64f, GoProfileStrip_SetMinWidth, "MinWidth", F64)
GO_SET(k32s, GoProfileStrip_SetRightEdge, "RightEdge", S64)
GO_SET(k64f, GoProfileStrip_SetSupportWidth, "SupportWidth", F64)
GO_SET(k64f, GoProfileStrip_SetTransitionWidth, "TransitionWidth", F64)
GO_GET(k64f, GoProfileStrip_SupportWidth, "SupportWidth", F64)
GO_ENABLED(GoProfileStrip_TiltEnabled, "TiltEnabled")
GO_GET(k64f, GoProfileStrip_TransitionWidth, "TransitionWidth", F64)
GO_LIMIT(k64f, GoProfileStrip_TransitionWidthLimitMax, "TransitionWidth", Max)
GO_LIMIT(k64f, GoProfileStrip_TransitionWidthLimitMin, "TransitionWidth", Min)

GO_GET(k32s, GoProfileStripHeight_Location, "Location", S64)
GO_GET(k32u, GoProfileStripHeight_SelectIndex, "SelectIndex", S64)
GO_GET(k32s, GoProfileStripHeight_SelectType, "SelectType", S64)
GO_SET(k32s, GoProfileStripHeight_SetLocation, "Location", S64)
GO_SET(k32u, GoProfileStripHeight_SetSelectIndex, "SelectIndex", S64)
GO_SET(k32s, GoProfileStripHeight_SetSelectType, "SelectType", S64)

GO_GET(k32u, GoProfileStripWidth_SelectIndex, "SelectIndex", S64)
GO_GET(k32s, GoProfileStripWidth_SelectType, "SelectType", S64)
GO_SET(k32u, GoProfileStripWidth_SetSelectIndex, "SelectIndex", S64)
GO_SET(k32s, GoProfileStripWidth_SetSelectType, "SelectType", S64)

GO_GET(k32s, GoProfileStripX_Location, "Location", S64)
GO_GET(k32u, GoProfileStripX_SelectIndex, "SelectIndex", S64)
GO_GET(k32s, GoProfileStripX_SelectType, "SelectType", S64)
GO_SET(k32s, GoProfileStripX_SetLocation, "Location", S64)
GO_SET(k32u, GoProfileStripX_SetSelectIndex, "SelectIndex", S64)
GO_SET(k32s, GoProfileStripX_SetSelectType, "SelectType", S64)

GO_GET(k32s, GoProfileStripZ_Location, "Location", S64)
GO_GET(k32u, GoProfileStripZ_SelectIndex, "SelectIndex", S64)
GO_GET(k32s, GoProfileStripZ_SelectType, "SelectType", S64)
GO_SET(k32s, GoProfileStripZ_SetLocation, "Location", S64)
GO_SET(k32u, GoProfileStripZ_SetSelectIndex, "SelectIndex", S64)
GO_SET(k32s, GoProfileStripZ_SetSelectType, "SelectType", S64)

GO_SET(k32s, GoProfileTool_SetSource, "Source", S64)
GO_SET(k32s, GoProfileTool_SetXAnchor, "XAnchor", S64)
GO_SET(k32s, GoProfileTool_SetZAnchor, "ZAnchor", S64)
GO_GET(k32s, GoProfileTool_Source, "Source", S64)
GO_OPTION_AT(k32s, GoProfileTool_SourceOptionAt, "Source")
GO_OPTION_COUNT(GoProfileTool_SourceOptionCount, "Source")
GO_OPTION_COUNT(GoProfileTool_StreamOptionCount, "Stream")
GO_GET(k32s, GoProfileTool_XAnchor, "XAnchor", S64)
GO_OPTION_AT(k32u, GoProfileTool_XAnchorOptionAt, "XAnchor")
GO_OPTION_COUNT(GoProfileTool_XAnchorOptionCount, "XAnchor")
GO_GET(k32s, GoProfileTool_ZAnchor, "ZAnchor", S64)
GO_OPTION_AT(k32u, GoProfileTool_ZAnchorOptionAt, "ZAnchor")
GO_OPTION_COUNT(GoProfileTool_ZAnchorOptionCount, "ZAnchor")

GO_ENABLE(k8u, GoProfileXLine_EnableRegion, "RegionEnabled")
GO_GET(k64f, GoProfileXLine_MaxTrackingSpeed, "MaxTrackingSpeed", F64)
GO_CHILD(GoProfileXLine_Region, "Region", GoProfileRegion)
GO_ENABLED(GoProfileXLine_RegionEnabled, "RegionEnabled")
GO_SET(k64f, GoProfileXLine_SetMaxTrackingSpeed, "MaxTrackingSpeed", F64)
GO_CHILD(GoProfileXLine_ValidityMeasurement, "ValidityMeasurement", GoProfileXLineValidity)
GO_CHILD(GoProfileXLine_ZMeasurement, "ZMeasurement", GoProfileXLineZ)

GO_CHILD(GoRangePosition_ZMeasurement, "ZMeasurement", GoRangePositionZ)

GO_ENABLED(GoRangeThickness_AbsoluteEnabled, "AbsoluteEnabled")
GO_ENABLE(k32s, GoRangeThickness_EnableAbsolute, "AbsoluteEnabled")
GO_CHILD(GoRangeThickness_ThicknessMeasurement, "ThicknessMeasurement", GoRangeThicknessThickness)

GO_SET(k32s, GoRangeTool_SetSource, "Source", S64)
GO_GET(k32s, GoRangeTool_Source, "Source", S64)
GO_OPTION_AT(k32s, GoRangeTool_SourceOptionAt, "Source")
GO_OPTION_COUNT(GoRangeTool_SourceOptionCount, "Source")
GO_OPTION_COUNT(GoRangeTool_StreamOptionCount, "Stream")

GO_OPTION_COUNT(GoToolOption_FeatureOptionCount, "Feature")
GO_OPTION_COUNT(GoToolOption_MeasurementOptionCount, "Measurement")
GO_OPTION_COUNT(GoToolOption_ToolDataOutputOptionCount, "ToolDataOutput")

GO_OPTION_COUNT(GoTools_ToolOptionCount, "Tool")
