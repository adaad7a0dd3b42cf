/* Stand-in for the sensor SDK (GoSdk32) and the sensors that the Valmerex.GoSdk wrappers load: the type
 * records of every sensor-SDK type that the wrappers name, each with its base type, so that kObject_Is also
 * answers for tools, measurements, features and messages. */
#include "GoCore.h"

GoDECLARE(GoAccelerator);
GoDECLARE(GoAcceleratorMgr);
GoDECLARE(GoAdvanced);
GoDECLARE(GoAlignMsg);
GoDECLARE(GoAnalog);
GoDECLARE(GoCylinderRegion);
GoDECLARE(GoDataMsg);
GoDECLARE(GoDataSet);
GoDECLARE(GoDigital);
GoDECLARE(GoDiscoveryExtInfo);
GoDECLARE(GoEdgeMatchMsg);
GoDECLARE(GoEthernet);
GoDECLARE(GoExposureCalMsg);
GoDECLARE(GoExtFeature);
GoDECLARE(GoExtMeasurement);
GoDECLARE(GoExtParam);
GoDECLARE(GoExtParamBool);
GoDECLARE(GoExtParamDataInput);
GoDECLARE(GoExtParamFeature);
GoDECLARE(GoExtParamFloat);
GoDECLARE(GoExtParamInt);
GoDECLARE(GoExtParamPointSetRegion);
GoDECLARE(GoExtParamProfileRegion);
GoDECLARE(GoExtParamString);
GoDECLARE(GoExtParamSurfaceRegion2d);
GoDECLARE(GoExtParamSurfaceRegion3d);
GoDECLARE(GoExtParams);
GoDECLARE(GoExtTool);
GoDECLARE(GoExtToolDataOutput);
GoDECLARE(GoFeature);
GoDECLARE(GoGenericMsg);
GoDECLARE(GoGeoCal);
GoDECLARE(GoLayout);
GoDECLARE(GoMeasurement);
GoDECLARE(GoMeasurementMsg);
GoDECLARE(GoMeshMsg);
GoDECLARE(GoMultiplexBank);
GoDECLARE(GoOutput);
GoDECLARE(GoPartDetection);
GoDECLARE(GoPartMatching);
GoDECLARE(GoPartModel);
GoDECLARE(GoPartModelEdge);
GoDECLARE(GoPointSetRegion);
GoDECLARE(GoProfileArea);
GoDECLARE(GoProfileAreaArea);
GoDECLARE(GoProfileAreaCenterPoint);
GoDECLARE(GoProfileAreaCentroidX);
GoDECLARE(GoProfileAreaCentroidZ);
GoDECLARE(GoProfileBoundingBoxCenterPoint);
GoDECLARE(GoProfileBoundingBoxCornerPoint);
GoDECLARE(GoProfileBox);
GoDECLARE(GoProfileBoxGlobalAngle);
GoDECLARE(GoProfileBoxGlobalX);
GoDECLARE(GoProfileBoxGlobalY);
GoDECLARE(GoProfileBoxHeight);
GoDECLARE(GoProfileBoxWidth);
GoDECLARE(GoProfileBoxX);
GoDECLARE(GoProfileBoxZ);
GoDECLARE(GoProfileBridgeValue);
GoDECLARE(GoProfileBridgeValueAngle);
GoDECLARE(GoProfileBridgeValueBridgeValue);
GoDECLARE(GoProfileBridgeValueStdDev);
GoDECLARE(GoProfileBridgeValueWindow);
GoDECLARE(GoProfileCircle);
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
GoDECLARE(GoProfileDim);
GoDECLARE(GoProfileDimCenterX);
GoDECLARE(GoProfileDimCenterZ);
GoDECLARE(GoProfileDimDistance);
GoDECLARE(GoProfileDimHeight);
GoDECLARE(GoProfileDimWidth);
GoDECLARE(GoProfileDimensionCenterPoint);
GoDECLARE(GoProfileEdge);
GoDECLARE(GoProfileFeature);
GoDECLARE(GoProfileGeneration);
GoDECLARE(GoProfileGroove);
GoDECLARE(GoProfileGrooveDepth);
GoDECLARE(GoProfileGrooveWidth);
GoDECLARE(GoProfileGrooveX);
GoDECLARE(GoProfileGrooveZ);
GoDECLARE(GoProfileIntensityMsg);
GoDECLARE(GoProfileIntersect);
GoDECLARE(GoProfileIntersectAngle);
GoDECLARE(GoProfileIntersectBaseLine);
GoDECLARE(GoProfileIntersectIntersectPoint);
GoDECLARE(GoProfileIntersectLine);
GoDECLARE(GoProfileIntersectX);
GoDECLARE(GoProfileIntersectZ);
GoDECLARE(GoProfileLine);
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
GoDECLARE(GoProfileLineRegion);
GoDECLARE(GoProfileLineStdDev);
GoDECLARE(GoProfilePanel);
GoDECLARE(GoProfilePanelFlush);
GoDECLARE(GoProfilePanelGap);
GoDECLARE(GoProfilePanelLeftFlushPoint);
GoDECLARE(GoProfilePanelLeftFlushX);
GoDECLARE(GoProfilePanelLeftFlushZ);
GoDECLARE(GoProfilePanelLeftGapPoint);
GoDECLARE(GoProfilePanelLeftGapX);
GoDECLARE(GoProfilePanelLeftGapZ);
GoDECLARE(GoProfilePanelLeftSurfaceAngle);
GoDECLARE(GoProfilePanelRightFlushPoint);
GoDECLARE(GoProfilePanelRightFlushX);
GoDECLARE(GoProfilePanelRightFlushZ);
GoDECLARE(GoProfilePanelRightGapPoint);
GoDECLARE(GoProfilePanelRightGapX);
GoDECLARE(GoProfilePanelRightGapZ);
GoDECLARE(GoProfilePanelRightSurfaceAngle);
GoDECLARE(GoProfilePointCloudMsg);
GoDECLARE(GoProfilePosition);
GoDECLARE(GoProfilePositionPoint);
GoDECLARE(GoProfilePositionX);
GoDECLARE(GoProfilePositionZ);
GoDECLARE(GoProfileRegion);
GoDECLARE(GoProfileRoundCorner);
GoDECLARE(GoProfileRoundCornerAngle);
GoDECLARE(GoProfileRoundCornerCenterPoint);
GoDECLARE(GoProfileRoundCornerEdgePoint);
GoDECLARE(GoProfileRoundCornerPoint);
GoDECLARE(GoProfileRoundCornerX);
GoDECLARE(GoProfileRoundCornerZ);
GoDECLARE(GoProfileStrip);
GoDECLARE(GoProfileStripHeight);
GoDECLARE(GoProfileStripWidth);
GoDECLARE(GoProfileStripX);
GoDECLARE(GoProfileStripZ);
GoDECLARE(GoProfileTool);
GoDECLARE(GoProfileXLine);
GoDECLARE(GoProfileXLineValidity);
GoDECLARE(GoProfileXLineZ);
GoDECLARE(GoRangeIntensityMsg);
GoDECLARE(GoRangeMsg);
GoDECLARE(GoRangePosition);
GoDECLARE(GoRangePositionZ);
GoDECLARE(GoRangeThickness);
GoDECLARE(GoRangeThicknessThickness);
GoDECLARE(GoRangeTool);
GoDECLARE(GoRecordingFilter);
GoDECLARE(GoRegion3d);
GoDECLARE(GoReplay);
GoDECLARE(GoReplayAnyData);
GoDECLARE(GoReplayAnyMeasurement);
GoDECLARE(GoReplayCondition);
GoDECLARE(GoReplayMeasurement);
GoDECLARE(GoScript);
GoDECLARE(GoScriptOutput);
GoDECLARE(GoSection);
GoDECLARE(GoSectionIntensityMsg);
GoDECLARE(GoSectionMsg);
GoDECLARE(GoSections);
GoDECLARE(GoSensor);
GoDECLARE(GoSensorInfo);
GoDECLARE(GoSerial);
GoDECLARE(GoSetup);
GoDECLARE(GoStampMsg);
GoDECLARE(GoSurfaceBoundingBoxAxisLine);
GoDECLARE(GoSurfaceBoundingBoxCenterPoint);
GoDECLARE(GoSurfaceBox);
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
GoDECLARE(GoSurfaceCountersunkHole);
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
GoDECLARE(GoSurfaceDim);
GoDECLARE(GoSurfaceDimCenterX);
GoDECLARE(GoSurfaceDimCenterY);
GoDECLARE(GoSurfaceDimCenterZ);
GoDECLARE(GoSurfaceDimDistance);
GoDECLARE(GoSurfaceDimHeight);
GoDECLARE(GoSurfaceDimLength);
GoDECLARE(GoSurfaceDimPlaneDistance);
GoDECLARE(GoSurfaceDimWidth);
GoDECLARE(GoSurfaceDimensionCenterPoint);
GoDECLARE(GoSurfaceEllipse);
GoDECLARE(GoSurfaceEllipseCenterPoint);
GoDECLARE(GoSurfaceEllipseMajor);
GoDECLARE(GoSurfaceEllipseMajorAxisLine);
GoDECLARE(GoSurfaceEllipseMinor);
GoDECLARE(GoSurfaceEllipseMinorAxisLine);
GoDECLARE(GoSurfaceEllipseRatio);
GoDECLARE(GoSurfaceEllipseZAngle);
GoDECLARE(GoSurfaceFeature);
GoDECLARE(GoSurfaceGeneration);
GoDECLARE(GoSurfaceHole);
GoDECLARE(GoSurfaceHoleCenterPoint);
GoDECLARE(GoSurfaceHoleRadius);
GoDECLARE(GoSurfaceHoleX);
GoDECLARE(GoSurfaceHoleY);
GoDECLARE(GoSurfaceHoleZ);
GoDECLARE(GoSurfaceIntensityMsg);
GoDECLARE(GoSurfaceOpening);
GoDECLARE(GoSurfaceOpeningAngle);
GoDECLARE(GoSurfaceOpeningCenterPoint);
GoDECLARE(GoSurfaceOpeningLength);
GoDECLARE(GoSurfaceOpeningWidth);
GoDECLARE(GoSurfaceOpeningX);
GoDECLARE(GoSurfaceOpeningY);
GoDECLARE(GoSurfaceOpeningZ);
GoDECLARE(GoSurfacePlane);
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
GoDECLARE(GoSurfacePointCloudMsg);
GoDECLARE(GoSurfacePosition);
GoDECLARE(GoSurfacePositionPoint);
GoDECLARE(GoSurfacePositionX);
GoDECLARE(GoSurfacePositionY);
GoDECLARE(GoSurfacePositionZ);
GoDECLARE(GoSurfaceRegion2d);
GoDECLARE(GoSurfaceStud);
GoDECLARE(GoSurfaceStudBasePoint);
GoDECLARE(GoSurfaceStudBaseX);
GoDECLARE(GoSurfaceStudBaseY);
GoDECLARE(GoSurfaceStudBaseZ);
GoDECLARE(GoSurfaceStudRadius);
GoDECLARE(GoSurfaceStudTipPoint);
GoDECLARE(GoSurfaceStudTipX);
GoDECLARE(GoSurfaceStudTipY);
GoDECLARE(GoSurfaceStudTipZ);
GoDECLARE(GoSurfaceTool);
GoDECLARE(GoSurfaceVolume);
GoDECLARE(GoSurfaceVolumeArea);
GoDECLARE(GoSurfaceVolumeThickness);
GoDECLARE(GoSurfaceVolumeVolume);
GoDECLARE(GoSystem);
GoDECLARE(GoTool);
GoDECLARE(GoToolOption);
GoDECLARE(GoTools);
GoDECLARE(GoTracheid);
GoDECLARE(GoTransform);
GoDECLARE(GoUniformProfileMsg);
GoDECLARE(GoUniformSurfaceMsg);
GoDECLARE(GoVideoMsg);

kDefineObjectType(GoAccelerator, kObject)
kDefineObjectType(GoAcceleratorMgr, kObject)
kDefineObjectType(GoAdvanced, kObject)
kDefineObjectType(GoAlignMsg, GoDataMsg)
kDefineObjectType(GoAnalog, kObject)
kDefineObjectType(GoCylinderRegion, kObject)
kDefineObjectType(GoDataMsg, kObject)
kDefineObjectType(GoDataSet, kObject)
kDefineObjectType(GoDigital, kObject)
kDefineObjectType(GoDiscoveryExtInfo, kObject)
kDefineObjectType(GoEdgeMatchMsg, GoDataMsg)
kDefineObjectType(GoEthernet, kObject)
kDefineObjectType(GoExposureCalMsg, GoDataMsg)
kDefineObjectType(GoExtFeature, GoFeature)
kDefineObjectType(GoExtMeasurement, GoMeasurement)
kDefineObjectType(GoExtParam, kObject)
kDefineObjectType(GoExtParamBool, GoExtParam)
kDefineObjectType(GoExtParamDataInput, GoExtParam)
kDefineObjectType(GoExtParamFeature, GoExtParam)
kDefineObjectType(GoExtParamFloat, GoExtParam)
kDefineObjectType(GoExtParamInt, GoExtParam)
kDefineObjectType(GoExtParamPointSetRegion, GoExtParam)
kDefineObjectType(GoExtParamProfileRegion, GoExtParam)
kDefineObjectType(GoExtParamString, GoExtParam)
kDefineObjectType(GoExtParamSurfaceRegion2d, GoExtParam)
kDefineObjectType(GoExtParamSurfaceRegion3d, GoExtParam)
kDefineObjectType(GoExtParams, kObject)
kDefineObjectType(GoExtTool, GoTool)
kDefineObjectType(GoExtToolDataOutput, kObject)
kDefineObjectType(GoFeature, kObject)
kDefineObjectType(GoGenericMsg, GoDataMsg)
kDefineObjectType(GoGeoCal, kObject)
kDefineObjectType(GoLayout, kObject)
kDefineObjectType(GoMeasurement, kObject)
kDefineObjectType(GoMeasurementMsg, GoDataMsg)
kDefineObjectType(GoMeshMsg, GoDataMsg)
kDefineObjectType(GoMultiplexBank, kObject)
kDefineObjectType(GoOutput, kObject)
kDefineObjectType(GoPartDetection, kObject)
kDefineObjectType(GoPartMatching, kObject)
kDefineObjectType(GoPartModel, kObject)
kDefineObjectType(GoPartModelEdge, kObject)
kDefineObjectType(GoPointSetRegion, kObject)
kDefineObjectType(GoProfileArea, GoProfileTool)
kDefineObjectType(GoProfileAreaArea, GoMeasurement)
kDefineObjectType(GoProfileAreaCenterPoint, GoFeature)
kDefineObjectType(GoProfileAreaCentroidX, GoMeasurement)
kDefineObjectType(GoProfileAreaCentroidZ, GoMeasurement)
kDefineObjectType(GoProfileBoundingBoxCenterPoint, GoFeature)
kDefineObjectType(GoProfileBoundingBoxCornerPoint, GoFeature)
kDefineObjectType(GoProfileBox, GoProfileTool)
kDefineObjectType(GoProfileBoxGlobalAngle, GoMeasurement)
kDefineObjectType(GoProfileBoxGlobalX, GoMeasurement)
kDefineObjectType(GoProfileBoxGlobalY, GoMeasurement)
kDefineObjectType(GoProfileBoxHeight, GoMeasurement)
kDefineObjectType(GoProfileBoxWidth, GoMeasurement)
kDefineObjectType(GoProfileBoxX, GoMeasurement)
kDefineObjectType(GoProfileBoxZ, GoMeasurement)
kDefineObjectType(GoProfileBridgeValue, GoProfileTool)
kDefineObjectType(GoProfileBridgeValueAngle, GoMeasurement)
kDefineObjectType(GoProfileBridgeValueBridgeValue, GoMeasurement)
kDefineObjectType(GoProfileBridgeValueStdDev, GoMeasurement)
kDefineObjectType(GoProfileBridgeValueWindow, GoMeasurement)
kDefineObjectType(GoProfileCircle, GoProfileTool)
kDefineObjectType(GoProfileCircleCenterPoint, GoFeature)
kDefineObjectType(GoProfileCircleMaxError, GoMeasurement)
kDefineObjectType(GoProfileCircleMaxErrorX, GoMeasurement)
kDefineObjectType(GoProfileCircleMaxErrorZ, GoMeasurement)
kDefineObjectType(GoProfileCircleMinError, GoMeasurement)
kDefineObjectType(GoProfileCircleMinErrorX, GoMeasurement)
kDefineObjectType(GoProfileCircleMinErrorZ, GoMeasurement)
kDefineObjectType(GoProfileCircleRadius, GoMeasurement)
kDefineObjectType(GoProfileCircleStdDev, GoMeasurement)
kDefineObjectType(GoProfileCircleX, GoMeasurement)
kDefineObjectType(GoProfileCircleZ, GoMeasurement)
kDefineObjectType(GoProfileDim, GoProfileTool)
kDefineObjectType(GoProfileDimCenterX, GoMeasurement)
kDefineObjectType(GoProfileDimCenterZ, GoMeasurement)
kDefineObjectType(GoProfileDimDistance, GoMeasurement)
kDefineObjectType(GoProfileDimHeight, GoMeasurement)
kDefineObjectType(GoProfileDimWidth, GoMeasurement)
kDefineObjectType(GoProfileDimensionCenterPoint, GoFeature)
kDefineObjectType(GoProfileEdge, kObject)
kDefineObjectType(GoProfileFeature, kObject)
kDefineObjectType(GoProfileGeneration, kObject)
kDefineObjectType(GoProfileGroove, GoProfileTool)
kDefineObjectType(GoProfileGrooveDepth, GoMeasurement)
kDefineObjectType(GoProfileGrooveWidth, GoMeasurement)
kDefineObjectType(GoProfileGrooveX, GoMeasurement)
kDefineObjectType(GoProfileGrooveZ, GoMeasurement)
kDefineObjectType(GoProfileIntensityMsg, GoDataMsg)
kDefineObjectType(GoProfileIntersect, GoProfileTool)
kDefineObjectType(GoProfileIntersectAngle, GoMeasurement)
kDefineObjectType(GoProfileIntersectBaseLine, GoFeature)
kDefineObjectType(GoProfileIntersectIntersectPoint, GoFeature)
kDefineObjectType(GoProfileIntersectLine, GoFeature)
kDefineObjectType(GoProfileIntersectX, GoMeasurement)
kDefineObjectType(GoProfileIntersectZ, GoMeasurement)
kDefineObjectType(GoProfileLine, GoProfileTool)
kDefineObjectType(GoProfileLineAngle, GoMeasurement)
kDefineObjectType(GoProfileLineFittingRegion, kObject)
kDefineObjectType(GoProfileLineLine, GoFeature)
kDefineObjectType(GoProfileLineMaxError, GoMeasurement)
kDefineObjectType(GoProfileLineMaxErrorPoint, GoFeature)
kDefineObjectType(GoProfileLineMaxErrorX, GoMeasurement)
kDefineObjectType(GoProfileLineMaxErrorZ, GoMeasurement)
kDefineObjectType(GoProfileLineMinError, GoMeasurement)
kDefineObjectType(GoProfileLineMinErrorPoint, GoFeature)
kDefineObjectType(GoProfileLineMinErrorX, GoMeasurement)
kDefineObjectType(GoProfileLineMinErrorZ, GoMeasurement)
kDefineObjectType(GoProfileLineOffset, GoMeasurement)
kDefineObjectType(GoProfileLinePercentile, GoMeasurement)
kDefineObjectType(GoProfileLineRegion, kObject)
kDefineObjectType(GoProfileLineStdDev, GoMeasurement)
kDefineObjectType(GoProfilePanel, GoProfileTool)
kDefineObjectType(GoProfilePanelFlush, GoMeasurement)
kDefineObjectType(GoProfilePanelGap, GoMeasurement)
kDefineObjectType(GoProfilePanelLeftFlushPoint, GoFeature)
kDefineObjectType(GoProfilePanelLeftFlushX, GoMeasurement)
kDefineObjectType(GoProfilePanelLeftFlushZ, GoMeasurement)
kDefineObjectType(GoProfilePanelLeftGapPoint, GoFeature)
kDefineObjectType(GoProfilePanelLeftGapX, GoMeasurement)
kDefineObjectType(GoProfilePanelLeftGapZ, GoMeasurement)
kDefineObjectType(GoProfilePanelLeftSurfaceAngle, GoMeasurement)
kDefineObjectType(GoProfilePanelRightFlushPoint, GoFeature)
kDefineObjectType(GoProfilePanelRightFlushX, GoMeasurement)
kDefineObjectType(GoProfilePanelRightFlushZ, GoMeasurement)
kDefineObjectType(GoProfilePanelRightGapPoint, GoFeature)
kDefineObjectType(GoProfilePanelRightGapX, GoMeasurement)
kDefineObjectType(GoProfilePanelRightGapZ, GoMeasurement)
kDefineObjectType(GoProfilePanelRightSurfaceAngle, GoMeasurement)
kDefineObjectType(GoProfilePointCloudMsg, GoDataMsg)
kDefineObjectType(GoProfilePosition, GoProfileTool)
kDefineObjectType(GoProfilePositionPoint, GoFeature)
kDefineObjectType(GoProfilePositionX, GoMeasurement)
kDefineObjectType(GoProfilePositionZ, GoMeasurement)
kDefineObjectType(GoProfileRegion, kObject)
kDefineObjectType(GoProfileRoundCorner, GoProfileTool)
kDefineObjectType(GoProfileRoundCornerAngle, GoMeasurement)
kDefineObjectType(GoProfileRoundCornerCenterPoint, GoFeature)
kDefineObjectType(GoProfileRoundCornerEdgePoint, GoFeature)
kDefineObjectType(GoProfileRoundCornerPoint, GoFeature)
kDefineObjectType(GoProfileRoundCornerX, GoMeasurement)
kDefineObjectType(GoProfileRoundCornerZ, GoMeasurement)
kDefineObjectType(GoProfileStrip, GoProfileTool)
kDefineObjectType(GoProfileStripHeight, GoMeasurement)
kDefineObjectType(GoProfileStripWidth, GoMeasurement)
kDefineObjectType(GoProfileStripX, GoMeasurement)
kDefineObjectType(GoProfileStripZ, GoMeasurement)
kDefineObjectType(GoProfileTool, GoTool)
kDefineObjectType(GoProfileXLine, GoProfileTool)
kDefineObjectType(GoProfileXLineValidity, GoMeasurement)
kDefineObjectType(GoProfileXLineZ, GoMeasurement)
kDefineObjectType(GoRangeIntensityMsg, GoDataMsg)
kDefineObjectType(GoRangeMsg, GoDataMsg)
kDefineObjectType(GoRangePosition, GoRangeTool)
kDefineObjectType(GoRangePositionZ, GoMeasurement)
kDefineObjectType(GoRangeThickness, GoRangeTool)
kDefineObjectType(GoRangeThicknessThickness, GoMeasurement)
kDefineObjectType(GoRangeTool, GoTool)
kDefineObjectType(GoRecordingFilter, kObject)
kDefineObjectType(GoRegion3d, kObject)
kDefineObjectType(GoReplay, kObject)
kDefineObjectType(GoReplayAnyData, GoReplayCondition)
kDefineObjectType(GoReplayAnyMeasurement, GoReplayCondition)
kDefineObjectType(GoReplayCondition, kObject)
kDefineObjectType(GoReplayMeasurement, GoReplayCondition)
kDefineObjectType(GoScript, GoTool)
kDefineObjectType(GoScriptOutput, GoMeasurement)
kDefineObjectType(GoSection, kObject)
kDefineObjectType(GoSectionIntensityMsg, GoDataMsg)
kDefineObjectType(GoSectionMsg, GoDataMsg)
kDefineObjectType(GoSections, kObject)
kDefineObjectType(GoSensor, kObject)
kDefineObjectType(GoSensorInfo, kObject)
kDefineObjectType(GoSerial, kObject)
kDefineObjectType(GoSetup, kObject)
kDefineObjectType(GoStampMsg, GoDataMsg)
kDefineObjectType(GoSurfaceBoundingBoxAxisLine, GoFeature)
kDefineObjectType(GoSurfaceBoundingBoxCenterPoint, GoFeature)
kDefineObjectType(GoSurfaceBox, GoSurfaceTool)
kDefineObjectType(GoSurfaceBoxGlobalX, GoMeasurement)
kDefineObjectType(GoSurfaceBoxGlobalY, GoMeasurement)
kDefineObjectType(GoSurfaceBoxGlobalZAngle, GoMeasurement)
kDefineObjectType(GoSurfaceBoxHeight, GoMeasurement)
kDefineObjectType(GoSurfaceBoxLength, GoMeasurement)
kDefineObjectType(GoSurfaceBoxWidth, GoMeasurement)
kDefineObjectType(GoSurfaceBoxX, GoMeasurement)
kDefineObjectType(GoSurfaceBoxY, GoMeasurement)
kDefineObjectType(GoSurfaceBoxZ, GoMeasurement)
kDefineObjectType(GoSurfaceBoxZAngle, GoMeasurement)
kDefineObjectType(GoSurfaceCountersunkHole, GoSurfaceTool)
kDefineObjectType(GoSurfaceCountersunkHoleAxisOrientation, GoMeasurement)
kDefineObjectType(GoSurfaceCountersunkHoleAxisTilt, GoMeasurement)
kDefineObjectType(GoSurfaceCountersunkHoleBevelAngle, GoMeasurement)
kDefineObjectType(GoSurfaceCountersunkHoleBevelRadius, GoMeasurement)
kDefineObjectType(GoSurfaceCountersunkHoleCenterPoint, GoFeature)
kDefineObjectType(GoSurfaceCountersunkHoleCounterboreDepth, GoMeasurement)
kDefineObjectType(GoSurfaceCountersunkHoleDepth, GoMeasurement)
kDefineObjectType(GoSurfaceCountersunkHoleOuterRadius, GoMeasurement)
kDefineObjectType(GoSurfaceCountersunkHoleX, GoMeasurement)
kDefineObjectType(GoSurfaceCountersunkHoleXAngle, GoMeasurement)
kDefineObjectType(GoSurfaceCountersunkHoleY, GoMeasurement)
kDefineObjectType(GoSurfaceCountersunkHoleYAngle, GoMeasurement)
kDefineObjectType(GoSurfaceCountersunkHoleZ, GoMeasurement)
kDefineObjectType(GoSurfaceDim, GoSurfaceTool)
kDefineObjectType(GoSurfaceDimCenterX, GoMeasurement)
kDefineObjectType(GoSurfaceDimCenterY, GoMeasurement)
kDefineObjectType(GoSurfaceDimCenterZ, GoMeasurement)
kDefineObjectType(GoSurfaceDimDistance, GoMeasurement)
kDefineObjectType(GoSurfaceDimHeight, GoMeasurement)
kDefineObjectType(GoSurfaceDimLength, GoMeasurement)
kDefineObjectType(GoSurfaceDimPlaneDistance, GoMeasurement)
kDefineObjectType(GoSurfaceDimWidth, GoMeasurement)
kDefineObjectType(GoSurfaceDimensionCenterPoint, GoFeature)
kDefineObjectType(GoSurfaceEllipse, GoSurfaceTool)
kDefineObjectType(GoSurfaceEllipseCenterPoint, GoFeature)
kDefineObjectType(GoSurfaceEllipseMajor, GoMeasurement)
kDefineObjectType(GoSurfaceEllipseMajorAxisLine, GoFeature)
kDefineObjectType(GoSurfaceEllipseMinor, GoMeasurement)
kDefineObjectType(GoSurfaceEllipseMinorAxisLine, GoFeature)
kDefineObjectType(GoSurfaceEllipseRatio, GoMeasurement)
kDefineObjectType(GoSurfaceEllipseZAngle, GoMeasurement)
kDefineObjectType(GoSurfaceFeature, kObject)
kDefineObjectType(GoSurfaceGeneration, kObject)
kDefineObjectType(GoSurfaceHole, GoSurfaceTool)
kDefineObjectType(GoSurfaceHoleCenterPoint, GoFeature)
kDefineObjectType(GoSurfaceHoleRadius, GoMeasurement)
kDefineObjectType(GoSurfaceHoleX, GoMeasurement)
kDefineObjectType(GoSurfaceHoleY, GoMeasurement)
kDefineObjectType(GoSurfaceHoleZ, GoMeasurement)
kDefineObjectType(GoSurfaceIntensityMsg, GoDataMsg)
kDefineObjectType(GoSurfaceOpening, GoSurfaceTool)
kDefineObjectType(GoSurfaceOpeningAngle, GoMeasurement)
kDefineObjectType(GoSurfaceOpeningCenterPoint, GoFeature)
kDefineObjectType(GoSurfaceOpeningLength, GoMeasurement)
kDefineObjectType(GoSurfaceOpeningWidth, GoMeasurement)
kDefineObjectType(GoSurfaceOpeningX, GoMeasurement)
kDefineObjectType(GoSurfaceOpeningY, GoMeasurement)
kDefineObjectType(GoSurfaceOpeningZ, GoMeasurement)
kDefineObjectType(GoSurfacePlane, GoSurfaceTool)
kDefineObjectType(GoSurfacePlaneDistance, GoMeasurement)
kDefineObjectType(GoSurfacePlaneMaxError, GoMeasurement)
kDefineObjectType(GoSurfacePlaneMinError, GoMeasurement)
kDefineObjectType(GoSurfacePlanePlane, GoFeature)
kDefineObjectType(GoSurfacePlaneStdDev, GoMeasurement)
kDefineObjectType(GoSurfacePlaneXAngle, GoMeasurement)
kDefineObjectType(GoSurfacePlaneXNormal, GoMeasurement)
kDefineObjectType(GoSurfacePlaneYAngle, GoMeasurement)
kDefineObjectType(GoSurfacePlaneYNormal, GoMeasurement)
kDefineObjectType(GoSurfacePlaneZNormal, GoMeasurement)
kDefineObjectType(GoSurfacePlaneZOffset, GoMeasurement)
kDefineObjectType(GoSurfacePointCloudMsg, GoDataMsg)
kDefineObjectType(GoSurfacePosition, GoSurfaceTool)
kDefineObjectType(GoSurfacePositionPoint, GoFeature)
kDefineObjectType(GoSurfacePositionX, GoMeasurement)
kDefineObjectType(GoSurfacePositionY, GoMeasurement)
kDefineObjectType(GoSurfacePositionZ, GoMeasurement)
kDefineObjectType(GoSurfaceRegion2d, kObject)
kDefineObjectType(GoSurfaceStud, GoSurfaceTool)
kDefineObjectType(GoSurfaceStudBasePoint, GoFeature)
kDefineObjectType(GoSurfaceStudBaseX, GoMeasurement)
kDefineObjectType(GoSurfaceStudBaseY, GoMeasurement)
kDefineObjectType(GoSurfaceStudBaseZ, GoMeasurement)
kDefineObjectType(GoSurfaceStudRadius, GoMeasurement)
kDefineObjectType(GoSurfaceStudTipPoint, GoFeature)
kDefineObjectType(GoSurfaceStudTipX, GoMeasurement)
kDefineObjectType(GoSurfaceStudTipY, GoMeasurement)
kDefineObjectType(GoSurfaceStudTipZ, GoMeasurement)
kDefineObjectType(GoSurfaceTool, GoTool)
kDefineObjectType(GoSurfaceVolume, GoSurfaceTool)
kDefineObjectType(GoSurfaceVolumeArea, GoMeasurement)
kDefineObjectType(GoSurfaceVolumeThickness, GoMeasurement)
kDefineObjectType(GoSurfaceVolumeVolume, GoMeasurement)
kDefineObjectType(GoSystem, kObject)
kDefineObjectType(GoTool, kObject)
kDefineObjectType(GoToolOption, kObject)
kDefineObjectType(GoTools, kObject)
kDefineObjectType(GoTracheid, kObject)
kDefineObjectType(GoTransform, kObject)
kDefineObjectType(GoUniformProfileMsg, GoDataMsg)
kDefineObjectType(GoUniformSurfaceMsg, GoDataMsg)
kDefineObjectType(GoVideoMsg, GoDataMsg)

kDefineValueType(Go3dTransform64f, 96)
kDefineValueType(GoAccelSensorPortAllocPorts, 12)
kDefineValueType(GoAcceleratorConnectionStatus, 4)
kDefineValueType(GoAcceleratorMgrAccelEvents, 4)
kDefineValueType(GoAcceleratorMgrAccelUpdate, 8)
kDefineValueType(GoAcceleratorMgrSensorBackup, 76)
kDefineValueType(GoAcceleratorMgrSensorInfo, 116)
kDefineValueType(GoAcceleratorMgrSensorParam, 32)
kDefineValueType(GoAddressInfo, 64)
kDefineValueType(GoAdvancedType, 4)
kDefineValueType(GoAlignmentDegreesOfFreedom, 4)
kDefineValueType(GoAlignmentRef, 4)
kDefineValueType(GoAlignmentState, 4)
kDefineValueType(GoAsciiOperation, 4)
kDefineValueType(GoAsciiStandardFormatMode, 4)
kDefineValueType(GoBoxAsymmetryType, 4)
kDefineValueType(GoBrandingType, 4)
kDefineValueType(GoBuddyState, 4)
kDefineValueType(GoDataMessageType, 4)
kDefineValueType(GoDataSource, 4)
kDefineValueType(GoDataStep, 4)
kDefineValueType(GoDataStream, 8)
kDefineValueType(GoDataStreamId, 12)
kDefineValueType(GoDataType, 4)
kDefineValueType(GoDecision, 4)
kDefineValueType(GoDecisionCode, 4)
kDefineValueType(GoDemosaicStyle, 4)
kDefineValueType(GoDeviceState, 4)
kDefineValueType(GoDiscoveryOpMode, 4)
kDefineValueType(GoDiscoveryProperty, 512)
kDefineValueType(GoEllipseAsymmetryType, 4)
kDefineValueType(GoEndianType, 4)
kDefineValueType(GoEthernetProtocol, 4)
kDefineValueType(GoEventType, 4)
kDefineValueType(GoExtParamType, 4)
kDefineValueType(GoFamily, 4)
kDefineValueType(GoFeatureDataType, 4)
kDefineValueType(GoFeatureOption, 152)
kDefineValueType(GoGammaType, 4)
kDefineValueType(GoImageType, 4)
kDefineValueType(GoImplicitTriggerOverride, 4)
kDefineValueType(GoInputSource, 4)
kDefineValueType(GoIntensityMode, 4)
kDefineValueType(GoIntensitySource, 4)
kDefineValueType(GoMeasurementData, 16)
kDefineValueType(GoMeasurementOption, 80)
kDefineValueType(GoMeasurementType, 4)
kDefineValueType(GoMeshMsgChannelId, 4)
kDefineValueType(GoMeshMsgChannelState, 4)
kDefineValueType(GoMeshMsgChannelType, 4)
kDefineValueType(GoMode, 4)
kDefineValueType(GoOrientation, 4)
kDefineValueType(GoOutputSource, 4)
kDefineValueType(GoPartFrameOfReference, 4)
kDefineValueType(GoPartHeightThresholdDirection, 4)
kDefineValueType(GoPartMatchAlgorithm, 4)
kDefineValueType(GoPixelType, 4)
kDefineValueType(GoPolygonCornerParameters, 24)
kDefineValueType(GoPreFilterLengthOption, 4)
kDefineValueType(GoPreFilterType, 4)
kDefineValueType(GoProfileAreaType, 4)
kDefineValueType(GoProfileBaseline, 4)
kDefineValueType(GoProfileEdgeType, 4)
kDefineValueType(GoProfileFeatureType, 4)
kDefineValueType(GoProfileGapAxis, 4)
kDefineValueType(GoProfileGenerationStartTrigger, 4)
kDefineValueType(GoProfileGenerationType, 4)
kDefineValueType(GoProfileGrooveLocation, 4)
kDefineValueType(GoProfileGrooveSelectType, 4)
kDefineValueType(GoProfileGrooveShape, 4)
kDefineValueType(GoProfilePanelSide, 4)
kDefineValueType(GoProfileRoundCornerDirection, 4)
kDefineValueType(GoProfileStripBaseType, 4)
kDefineValueType(GoProfileStripEdgeType, 4)
kDefineValueType(GoProfileStripLocation, 4)
kDefineValueType(GoProfileStripSelectType, 4)
kDefineValueType(GoReplayCombineType, 4)
kDefineValueType(GoReplayExportSourceType, 4)
kDefineValueType(GoReplayMeasurementResult, 4)
kDefineValueType(GoReplayRangeCountCase, 4)
kDefineValueType(GoRole, 4)
kDefineValueType(GoSecurityLevel, 4)
kDefineValueType(GoSeekDirection, 4)
kDefineValueType(GoSelcomFormat, 4)
kDefineValueType(GoSensorAccelState, 4)
kDefineValueType(GoSpotSelectionType, 4)
kDefineValueType(GoStamp, 64)
kDefineValueType(GoState, 4)
kDefineValueType(GoStates, 68)
kDefineValueType(GoSurfaceCountersunkHoleShape, 4)
kDefineValueType(GoSurfaceEncoding, 4)
kDefineValueType(GoSurfaceFeatureType, 4)
kDefineValueType(GoSurfaceGenerationStartTrigger, 4)
kDefineValueType(GoSurfaceGenerationType, 4)
kDefineValueType(GoSurfaceLocation, 4)
kDefineValueType(GoSurfaceOpeningType, 4)
kDefineValueType(GoSurfacePhaseFilter, 4)
kDefineValueType(GoSurfaceRivetType, 4)
kDefineValueType(GoToolDataOutputOption, 152)
kDefineValueType(GoToolType, 4)
kDefineValueType(GoTranslucentThreadingMode, 4)
kDefineValueType(GoTrigger, 4)
kDefineValueType(GoTriggerSource, 4)
kDefineValueType(GoTriggerUnits, 4)
kDefineValueType(GoUser, 4)
kDefineValueType(GoVoltageSetting, 4)
