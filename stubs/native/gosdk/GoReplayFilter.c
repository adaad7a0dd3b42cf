/* Stand-in for the sensor SDK (GoSdk32) and the sensors that the Valmerex.GoSdk wrappers load: the recording
 * filter of a sensor's replay (GoSensor_Replay -> GoReplay_RecordingFilter), which decides which data sets a
 * recording sensor keeps (GoRecording.c asks it for each set).
 *
 * The filter has three conditions, each switched on with GoReplayCondition_Enable:
 * - AnyMeasurement: some measurement of the set has the condition's Result;
 * - Measurement: each measurement of the set whose id is the condition's id (IdAt 0; the condition has one id
 *   slot) has its Result, and the set has at least one such measurement;
 * - AnyData: the count of valid points of the set's range data (profiles, ranges, surfaces, sections) is at or
 *   above RangeCountThreshold (RangeCountCase AtAbove) or below it (Below).
 * A measurement has the Result Pass when its decision passes, Fail when its value is valid and its decision
 * fails, Valid when its value is valid, Invalid when it is not, FailOrInvalid when its decision fails.
 * A set is kept when any (ConditionCombineType Any) or all (All) of the enabled conditions hold; while none is
 * enabled every set is kept. */
#include "GoData.h"
#include <string.h>


k64u GoDataSet_Count(kObject dataSet);
kObject GoDataSet_At(kObject dataSet, k64u index);
kObject GoReplay_RecordingFilter(kObject self);
kObject GoRecordingFilter_AnyData(kObject self);
kObject GoRecordingFilter_AnyMeasurement(kObject self);
kObject GoRecordingFilter_Measurement(kObject self);

/* Values shared with the wrappers' GoReplayCombineType, GoReplayMeasurementResult, GoReplayRangeCountCase,
 * GoDecision and GoDecisionCode. */
#define GO_COMBINE_ANY 0
#define GO_COMBINE_ALL 1
#define GO_RESULT_PASS 0
#define GO_RESULT_FAIL 1
#define GO_RESULT_VALID 2
#define GO_RESULT_INVALID 3
#define GO_RESULT_FAIL_OR_INVALID 4
#define GO_RANGE_COUNT_AT_ABOVE 0
#define GO_RANGE_COUNT_BELOW 1
#define GO_DECISION_PASS 1
#define GO_DECISION_CODE_OK 0
#define GO_INVALID_16S (-32768)
#define GO_REPLAY_MEASUREMENT_IDS 1

GO_INIT(GoRecordingFilter)
{
    GoProp_SetLimits(object, "ConditionCombineType", GO_COMBINE_ANY, GO_COMBINE_ALL);
}

GO_INIT(GoReplayAnyMeasurement)
{
    GoProp_SetLimits(object, "Result", GO_RESULT_PASS, GO_RESULT_FAIL_OR_INVALID);
}

GO_INIT(GoReplayMeasurement)
{
    GoProp_SetLimits(object, "Result", GO_RESULT_PASS, GO_RESULT_FAIL_OR_INVALID);
}

GO_INIT(GoReplayAnyData)
{
    GoProp_SetLimits(object, "RangeCountCase", GO_RANGE_COUNT_AT_ABOVE, GO_RANGE_COUNT_BELOW);
}

GO_CHILD(GoSensor_Replay, "Replay", GoReplay)

k64u GoReplayMeasurement_IdCount(kObject self)
{
    return kObj_Is(self, &xxGoReplayMeasurement_type) ? GO_REPLAY_MEASUREMENT_IDS : 0;
}

k32u GoReplayMeasurement_IdAt(kObject self, k64u index)
{
    return index < GoReplayMeasurement_IdCount(self) ? (k32u)GoProp_S64(self, "Id", 0) : 0;
}

kStatus GoReplayMeasurement_SetIdAt(kObject self, k64u index, k32u id)
{
    kCHECK_OBJ(self, &xxGoReplayMeasurement_type);
    if (index >= GO_REPLAY_MEASUREMENT_IDS)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    return GoSetS64(self, "Id", id, __func__);
}

static kBool GoReplay_HasResult(const GoMeasurementValue* value, k64s result)
{
    kBool valid = value->decisionCode == GO_DECISION_CODE_OK;
    kBool pass = value->decision == GO_DECISION_PASS;
    switch (result)
    {
    case GO_RESULT_PASS: return pass;
    case GO_RESULT_FAIL: return valid && !pass;
    case GO_RESULT_VALID: return valid;
    case GO_RESULT_INVALID: return !valid;
    case GO_RESULT_FAIL_OR_INVALID: return !pass;
    default: return kFALSE;
    }
}

/* Whether some (all: every) measurement of the set, of the id where anyId is false, has the result; all needs
 * at least one such measurement. */
static kBool GoReplay_Measurements(kObject dataSet, k64s result, kBool anyId, k32s id, kBool all)
{
    kSize seen = 0, matched = 0;
    for (k64u i = 0; i < GoDataSet_Count(dataSet); i++)
    {
        GoMsg* msg = GoDataSet_At(dataSet, i);
        if (msg->messageType != GO_MSG_MEASUREMENT || (!anyId && msg->id != id))
        {
            continue;
        }
        for (k64u j = 0; j < msg->count; j++)
        {
            seen++;
            matched += GoReplay_HasResult((GoMeasurementValue*)msg->data + j, result);
        }
    }
    return all ? seen > 0 && matched == seen : matched > 0;
}

/* The valid points of the set's range data: its heights are the last 16-bit field of each item. */
static k64u GoReplay_ValidPoints(kObject dataSet)
{
    k64u valid = 0;
    for (k64u i = 0; i < GoDataSet_Count(dataSet); i++)
    {
        GoMsg* msg = GoDataSet_At(dataSet, i);
        switch (msg->messageType)
        {
        case GO_MSG_RANGE: case GO_MSG_UNIFORM_PROFILE: case GO_MSG_PROFILE_POINT_CLOUD:
        case GO_MSG_UNIFORM_SURFACE: case GO_MSG_SURFACE_POINT_CLOUD: case GO_MSG_SECTION:
            for (k64u j = 0; j < msg->count * msg->length * msg->width; j++)
            {
                k16s z;
                memcpy(&z, (k8u*)msg->data + (j + 1) * msg->itemSize - sizeof(k16s), sizeof(k16s));
                valid += z != GO_INVALID_16S;
            }
            break;
        default:
            break;
        }
    }
    return valid;
}

/* Called under GoLock by GoRecording.c: whether the sensor's recording filter keeps the set. */
kBool GoReplay_Keeps(kObject sensor, kObject dataSet)
{
    kObject filter = GoReplay_RecordingFilter(GoSensor_Replay(sensor));
    kObject any = GoRecordingFilter_AnyMeasurement(filter);
    kObject one = GoRecordingFilter_Measurement(filter);
    kObject data = GoRecordingFilter_AnyData(filter);
    kBool all = GoProp_S64(filter, "ConditionCombineType", GO_COMBINE_ANY) == GO_COMBINE_ALL;
    kSize enabled = 0, held = 0;
    if (GoProp_S64(any, "Enabled", kFALSE))
    {
        enabled++;
        held += GoReplay_Measurements(dataSet, GoProp_S64(any, "Result", 0), kTRUE, 0, kFALSE);
    }
    if (GoProp_S64(one, "Enabled", kFALSE))
    {
        enabled++;
        held += GoReplay_Measurements(dataSet, GoProp_S64(one, "Result", 0), kFALSE, (k32s)GoProp_S64(one, "Id", 0), kTRUE);
    }
    if (GoProp_S64(data, "Enabled", kFALSE))
    {
        kBool above = GoReplay_ValidPoints(dataSet) >= (k64u)GoProp_S64(data, "RangeCountThreshold", 0);
        enabled++;
        held += GoProp_S64(data, "RangeCountCase", GO_RANGE_COUNT_AT_ABOVE) == GO_RANGE_COUNT_BELOW ? !above : above;
    }
    return enabled == 0 || (all ? held == enabled : held > 0);
}
