/* Stand-in for the sensor SDK (GoSdk32) and the sensors that the Valmerex.GoSdk wrappers load: alignment and
 * exposure auto-set of a sensor (also run for the system's StartAlignment/StartExposureAutoSet). Each keeps
 * the sensor's last result in its store, for the data messages that report it:
 *   "AlignResult.Status", "AlignResult.Count" (results so far);
 *   "ExposureResult.Status", "ExposureResult.Role", "ExposureResult.Exposure" (us), "ExposureResult.Count". */
#include "GoSensor.h"
#include "GoSetup.h"
#include <stdio.h>

/* Values shared with the wrappers' GoAlignmentState and GoAlignmentRef. */
#define GO_ALIGNMENT_NOT_ALIGNED 0
#define GO_ALIGNMENT_ALIGNED 1
#define GO_ALIGNMENT_REF_FIXED 0
#define GO_ALIGNMENT_REF_DYNAMIC 1

/* The exposure of a sensor whose setup does not set one (us). */
#define GO_DEFAULT_EXPOSURE 100.0


kBool GoSensor_HasBuddy(kObject sensor);
k32s GoSensor_State(kObject sensor);
/* The data producer's hook (GoData.c): queues a data set with the result just recorded. */
void GoData_OnResult(kObject sensor, const char* kind) __attribute__((weak));

/* The exposure (us) of the sensor in the role (main: its own camera, buddy: its buddy's), kept in its
 * setup. */
static const char* GoAlign_ExposureName(k32s role)
{
    return role == GO_ROLE_MAIN ? GO_SETUP_EXPOSURE : "BuddyExposure";
}

k64f GoAlign_Exposure(kObject sensor, k32s role)
{
    return GoProp_F64(GoObj_Child(sensor, "Setup", &xxGoSetup_type, 0), GoAlign_ExposureName(role), GO_DEFAULT_EXPOSURE);
}

/* Alignment and auto-set need a connected sensor that is not running. */
static kStatus GoAlign_CheckReady(kObject sensor, const char* function)
{
    kCHECK(GoSensor_CheckConnected(sensor, function));
    return GoSensor_State(sensor) == GO_STATE_READY ? kOK : kFail(function, kERROR_STATE);
}

static void GoAlign_Result(kObject sensor, const char* kind, kStatus status)
{
    char name[64];
    snprintf(name, sizeof(name), "%s.Status", kind);
    GoProp_SetS64(sensor, name, status);
    snprintf(name, sizeof(name), "%s.Count", kind);
    GoProp_SetS64(sensor, name, GoProp_S64(sensor, name, 0) + 1);
    if (GoData_OnResult)
    {
        GoData_OnResult(sensor, kind);
    }
}

/* The stand-in sensor sees its alignment target at once: it becomes aligned and reports success. */
kStatus GoSensor_Align(kObject sensor)
{
    kCHECK(GoAlign_CheckReady(sensor, __func__));
    GoLock();
    kStatus status = GoProp_SetS64(sensor, "AlignmentState", GO_ALIGNMENT_ALIGNED);
    GoAlign_Result(sensor, "AlignResult", status);
    GoUnlock();
    kCHECK(status);
    return kOK;
}

kStatus GoSensor_ClearAlignment(kObject sensor)
{
    kCHECK(GoSensor_CheckConnected(sensor, __func__));
    return GoSetS64(sensor, "AlignmentState", GO_ALIGNMENT_NOT_ALIGNED, __func__);
}

k32s GoSensor_AlignmentState(kObject sensor)
{
    return (k32s)GoProp_S64(sensor, "AlignmentState", GO_ALIGNMENT_NOT_ALIGNED);
}

kStatus GoSensor_SetAlignmentReference(kObject sensor, k32s reference)
{
    if (reference != GO_ALIGNMENT_REF_FIXED && reference != GO_ALIGNMENT_REF_DYNAMIC)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    return GoSetS64(sensor, "AlignmentReference", reference, __func__);
}

/* The stand-in's target gives the same spot at every exposure, so the auto-set keeps the role's exposure
 * in the setup and reports it. The buddy role needs a buddy. */
kStatus GoSensor_ExposureAutoSet(kObject sensor, k32s role)
{
    kCHECK(GoAlign_CheckReady(sensor, __func__));
    if ((role != GO_ROLE_MAIN && role != GO_ROLE_BUDDY) || (role == GO_ROLE_BUDDY && !GoSensor_HasBuddy(sensor)))
    {
        return kFAIL(kERROR_PARAMETER);
    }
    GoLock();
    k64f exposure = GoAlign_Exposure(sensor, role);
    kStatus status = GoProp_SetF64(GoObj_Child(sensor, "Setup", &xxGoSetup_type, 0), GoAlign_ExposureName(role), exposure);
    GoProp_SetS64(sensor, "ExposureResult.Role", role);
    GoProp_SetF64(sensor, "ExposureResult.Exposure", exposure);
    GoAlign_Result(sensor, "ExposureResult", status);
    GoUnlock();
    kCHECK(status);
    return kOK;
}
