/* Stand-in for the sensor SDK (GoSdk32) and the sensors that the Valmerex.GoSdk wrappers load: the stored
 * settings of replay and its recording filter. Getters give the stored value (a default until set),
 * setters store it within the bounds that the limits give, and child objects are made once, with their
 * type. */
#include "GoCore.h"

GO_CHILD(GoRecordingFilter_AnyData, "AnyData", GoReplayAnyData)
GO_CHILD(GoRecordingFilter_AnyMeasurement, "AnyMeasurement", GoReplayAnyMeasurement)
GO_GET(k32s, GoRecordingFilter_ConditionCombineType, "ConditionCombineType", S64)
GO_CHILD(GoRecordingFilter_Measurement, "Measurement", GoReplayMeasurement)
GO_SET(k32s, GoRecordingFilter_SetConditionCombineType, "ConditionCombineType", S64)

GO_CHILD(GoReplay_RecordingFilter, "RecordingFilter", GoRecordingFilter)

GO_GET(k32s, GoReplayAnyData_RangeCountCase, "RangeCountCase", S64)
GO_GET(k32u, GoReplayAnyData_RangeCountThreshold, "RangeCountThreshold", S64)
GO_SET(k32s, GoReplayAnyData_SetRangeCountCase, "RangeCountCase", S64)
GO_SET(k32u, GoReplayAnyData_SetRangeCountThreshold, "RangeCountThreshold", S64)

GO_GET(k32s, GoReplayAnyMeasurement_Result, "Result", S64)
GO_SET(k32s, GoReplayAnyMeasurement_SetResult, "Result", S64)

GO_ENABLE(k32s, GoReplayCondition_Enable, "Enabled")
GO_ENABLED(GoReplayCondition_Enabled, "Enabled")

GO_GET(k32s, GoReplayMeasurement_Result, "Result", S64)
GO_SET(k32s, GoReplayMeasurement_SetResult, "Result", S64)
