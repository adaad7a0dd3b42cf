/* Stand-in for the sensor SDK (GoSdk32) and the sensors that the Valmerex.GoSdk wrappers load: a sensor's
 * recording of its data sets, their replay, and their export to local files.
 *
 * While RecordingEnabled is set and InputSource is Live, each data set that the running sensor makes and its
 * recording filter keeps (GoReplayFilter.c) is recorded (a copy). ClearReplayData drops the recording.
 * With InputSource Recording, PlaybackSeek(position) plays the recorded set at that index and PlaybackStep
 * the next one (Forward; after the last comes the first) or the one before (Backward; before the first comes
 * the last): the played set is sent again, a copy as it was recorded, to the system while the sensor's data
 * is enabled. Before the first play, Forward plays the first set and Backward the last.
 * Measurement statistics: per measurement id, the count of results, of passing and of invalid ones, and the
 * least, greatest and sum of the valid values, over the recorded and played sets until ClearMeasurementStats.
 * StartRecordingStream(file) writes each set recorded from then on to the file until StopRecordingStream:
 * per set a record "GoDS", the sender id (32 bits), the message count (64 bits), then per message the GoMsg
 * fields from messageType up to its items (as this library lays them out), then its items (mesh channels are
 * not written).
 * ExportCsv(file) writes a header line and a row per recorded set: the stamp's frame index, timestamp,
 * encoder, encoder at the index pulse, status and sensor id, then for each measurement id (in the order first
 * recorded) the value (empty where the set has none or it is invalid) and the decision.
 * ExportBitmap(type, source, file) writes a binary PGM with a row per recorded set that has a profile of that
 * source and a column per profile point: Primary: the heights, the lowest valid at grey 1 up to the highest
 * at 255 (invalid points 0); Intensity: the profile intensities. */
#include "GoData.h"
#include <errno.h>
#include <float.h>
#include <stddef.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

k64u GoDataSet_Count(kObject dataSet);
kObject GoDataSet_At(kObject dataSet, k64u index);
k32u GoDataSet_SenderId(kObject dataSet);
kBool GoReplay_Keeps(kObject sensor, kObject dataSet);

/* Values shared with the wrappers' GoInputSource, GoSeekDirection, GoReplayExportSourceType, GoDecision and
 * GoDecisionCode. */
#define GO_INPUT_LIVE 0
#define GO_INPUT_RECORDING 1
#define GO_SEEK_FORWARD 0
#define GO_SEEK_BACKWARD 1
#define GO_EXPORT_PRIMARY 0
#define GO_EXPORT_INTENSITY 1
#define GO_DECISION_PASS 1
#define GO_DECISION_CODE_OK 0
#define GO_INVALID_16S (-32768)

typedef struct GoMeasurementStats
{
    k32s id;
    k64u count, passCount, invalidCount;
    k64f min, max, sum;
} GoMeasurementStats;

typedef struct GoRecording
{
    kObject* sets;
    kSize count;
    kSize played;           /* 1 + the index of the set played last, 0 before the first play */
    FILE* stream;
    GoMeasurementStats* stats;
    kSize statCount;
} GoRecording;

GO_INIT(GoSensor)
{
    GoProp_SetLimits(object, "InputSource", GO_INPUT_LIVE, GO_INPUT_RECORDING);
}

static void GoRecording_Drop(GoRecording* recording)
{
    for (kSize i = 0; i < recording->count; i++)
    {
        kObject_Destroy(recording->sets[i]);
    }
    free(recording->sets);
    recording->sets = NULL;
    recording->count = 0;
    recording->played = 0;
}

static void GoRecording_Release(void* block)
{
    GoRecording* recording = block;
    GoRecording_Drop(recording);
    if (recording->stream)
    {
        fclose(recording->stream);
    }
    free(recording->stats);
}

static GoRecording* GoRecording_Of(kObject sensor)
{
    return GoObj_Ext(sensor, "Recording", sizeof(GoRecording), GoRecording_Release);
}

static void GoRecording_Count(GoRecording* recording, kObject dataSet)
{
    for (k64u i = 0; i < GoDataSet_Count(dataSet); i++)
    {
        GoMsg* msg = GoDataSet_At(dataSet, i);
        if (msg->messageType != GO_MSG_MEASUREMENT)
        {
            continue;
        }
        GoMeasurementStats* stats = NULL;
        for (kSize k = 0; k < recording->statCount && !stats; k++)
        {
            stats = recording->stats[k].id == msg->id ? &recording->stats[k] : NULL;
        }
        if (!stats)
        {
            GoMeasurementStats* grown = realloc(recording->stats, (recording->statCount + 1) * sizeof(GoMeasurementStats));
            if (!grown)
            {
                return;
            }
            recording->stats = grown;
            stats = &recording->stats[recording->statCount++];
            *stats = (GoMeasurementStats){ msg->id, 0, 0, 0, DBL_MAX, -DBL_MAX, 0 };
        }
        for (k64u j = 0; j < msg->count; j++)
        {
            GoMeasurementValue* value = (GoMeasurementValue*)msg->data + j;
            stats->count++;
            stats->passCount += value->decision == GO_DECISION_PASS;
            if (value->decisionCode != GO_DECISION_CODE_OK)
            {
                stats->invalidCount++;
                continue;
            }
            stats->min = value->value < stats->min ? value->value : stats->min;
            stats->max = value->value > stats->max ? value->value : stats->max;
            stats->sum += value->value;
        }
    }
}

static void GoRecording_Write(FILE* stream, kObject dataSet)
{
    k32u senderId = GoDataSet_SenderId(dataSet);
    k64u count = GoDataSet_Count(dataSet);
    fwrite("GoDS", 1, 4, stream);
    fwrite(&senderId, sizeof(senderId), 1, stream);
    fwrite(&count, sizeof(count), 1, stream);
    for (k64u i = 0; i < count; i++)
    {
        GoMsg* msg = GoDataSet_At(dataSet, i);
        fwrite(&msg->messageType, offsetof(GoMsg, data) - offsetof(GoMsg, messageType), 1, stream);
        fwrite(msg->data, msg->itemSize, msg->count * msg->length * msg->width, stream);
    }
    fflush(stream);
}

/* Called under GoLock for each data set of a running sensor. */
void GoRecording_OnDataSet(GoSensorObject* sensor, kObject dataSet)
{
    GoRecording* recording = GoRecording_Of(sensor);
    kObject copy = NULL;
    if (!recording || !GoProp_S64(sensor, "RecordingEnabled", kFALSE) || GoProp_S64(sensor, "InputSource", GO_INPUT_LIVE) != GO_INPUT_LIVE
        || !GoReplay_Keeps(sensor, dataSet) || GoDataSet_Clone(dataSet, &copy) != kOK)
    {
        return;
    }
    kObject* sets = realloc(recording->sets, (recording->count + 1) * sizeof(kObject));
    if (!sets)
    {
        kObject_Destroy(copy);
        return;
    }
    recording->sets = sets;
    recording->sets[recording->count++] = copy;
    GoRecording_Count(recording, copy);
    if (recording->stream)
    {
        GoRecording_Write(recording->stream, copy);
    }
}

/* The recording of a connected sensor, under GoLock (the caller unlocks), or NULL with the failure logged. */
static GoRecording* GoRecording_Lock(kObject sensor, kStatus* status, const char* function)
{
    *status = GoSensor_CheckConnected(sensor, function);
    if (*status != kOK)
    {
        return NULL;
    }
    GoLock();
    GoRecording* recording = GoRecording_Of(sensor);
    if (!recording)
    {
        GoUnlock();
        *status = kFail(function, kERROR_MEMORY);
    }
    return recording;
}

static kStatus GoRecording_Unlock(kStatus status)
{
    GoUnlock();
    return status;
}

static kStatus GoRecording_Play(GoSensorObject* sensor, GoRecording* recording, k64u position, const char* function)
{
    if (GoProp_S64(sensor, "InputSource", GO_INPUT_LIVE) != GO_INPUT_RECORDING || recording->count == 0)
    {
        return kFail(function, kERROR_STATE);
    }
    if (position >= recording->count)
    {
        return kFail(function, kERROR_PARAMETER);
    }
    recording->played = (kSize)position + 1;
    kObject set = recording->sets[position];
    kObject copy = NULL;
    GoRecording_Count(recording, set);
    if (GoData_Enabled(sensor))
    {
        kStatus status = GoDataSet_Clone(set, &copy);
        status = status == kOK ? GoData_Queue(sensor->system, copy) : status;
        return status == kOK ? kOK : kFail(function, status);
    }
    return kOK;
}

kStatus GoSensor_PlaybackSeek(kObject sensor, k64u position)
{
    kStatus status;
    GoRecording* recording = GoRecording_Lock(sensor, &status, __func__);
    if (!recording)
    {
        return status;
    }
    return GoRecording_Unlock(GoRecording_Play(sensor, recording, position, __func__));
}

kStatus GoSensor_PlaybackStep(kObject sensor, k32s direction)
{
    kStatus status;
    GoRecording* recording = GoRecording_Lock(sensor, &status, __func__);
    if (!recording)
    {
        return status;
    }
    if (direction != GO_SEEK_FORWARD && direction != GO_SEEK_BACKWARD)
    {
        return GoRecording_Unlock(kFAIL(kERROR_PARAMETER));
    }
    kSize count = recording->count, played = recording->played;
    kSize index = direction == GO_SEEK_FORWARD ? (count ? played % count : 0) : played <= 1 ? count - 1 : played - 2;
    return GoRecording_Unlock(GoRecording_Play(sensor, recording, index, __func__));
}

kStatus GoSensor_ClearReplayData(kObject sensor)
{
    kStatus status;
    GoRecording* recording = GoRecording_Lock(sensor, &status, __func__);
    if (recording)
    {
        GoRecording_Drop(recording);
    }
    return recording ? GoRecording_Unlock(kOK) : status;
}

kStatus GoSensor_ClearMeasurementStats(kObject sensor)
{
    kStatus status;
    GoRecording* recording = GoRecording_Lock(sensor, &status, __func__);
    if (recording)
    {
        recording->statCount = 0;
    }
    return recording ? GoRecording_Unlock(kOK) : status;
}

static FILE* GoRecording_Open(const kChar* path, kStatus* status, const char* function)
{
    FILE* file = path ? fopen(path, "wb") : NULL;
    if (!file)
    {
        *status = kFail(function, !path ? kERROR_PARAMETER : errno == ENOENT ? kERROR_NOT_FOUND : kERROR_OS);
    }
    return file;
}

static kStatus GoRecording_Close(FILE* file, const char* function)
{
    kBool failed = ferror(file) != 0;
    return fclose(file) != 0 || failed ? kFail(function, kERROR_OS) : kOK;
}

kStatus GoSensor_StartRecordingStream(kObject sensor, const kChar* path)
{
    kStatus status;
    GoRecording* recording = GoRecording_Lock(sensor, &status, __func__);
    if (!recording)
    {
        return status;
    }
    if (recording->stream)
    {
        return GoRecording_Unlock(kFAIL(kERROR_STATE));
    }
    recording->stream = GoRecording_Open(path, &status, __func__);
    return GoRecording_Unlock(recording->stream ? kOK : status);
}

kStatus GoSensor_StopRecordingStream(kObject sensor)
{
    kStatus status;
    GoRecording* recording = GoRecording_Lock(sensor, &status, __func__);
    if (!recording)
    {
        return status;
    }
    FILE* stream = recording->stream;
    recording->stream = NULL;
    return GoRecording_Unlock(stream ? GoRecording_Close(stream, __func__) : kOK);
}

kBool GoSensor_IsRecordingStreaming(kObject sensor)
{
    GoLock();
    GoRecording* recording = kObj_Is(sensor, &xxGoSensor_type) ? GoRecording_Of(sensor) : NULL;
    kBool streaming = recording && recording->stream;
    GoUnlock();
    return streaming;
}

/* The set's first message of the type, or NULL. */
static GoMsg* GoRecording_Find(kObject dataSet, k32s messageType, k32s source)
{
    for (k64u i = 0; i < GoDataSet_Count(dataSet); i++)
    {
        GoMsg* msg = GoDataSet_At(dataSet, i);
        if (msg->messageType == messageType && (source < 0 || msg->source == source))
        {
            return msg;
        }
    }
    return NULL;
}

kStatus GoSensor_ExportCsv(kObject sensor, const kChar* path)
{
    kStatus status;
    GoRecording* recording = GoRecording_Lock(sensor, &status, __func__);
    FILE* file = recording ? GoRecording_Open(path, &status, __func__) : NULL;
    if (!file)
    {
        return recording ? GoRecording_Unlock(status) : status;
    }
    k32s* ids = NULL;
    kSize idCount = 0;
    fputs("FrameIndex,Timestamp,Encoder,EncoderAtZ,Status,SensorId", file);
    for (kSize s = 0; s < recording->count; s++)
    {
        for (k64u i = 0; i < GoDataSet_Count(recording->sets[s]); i++)
        {
            GoMsg* msg = GoDataSet_At(recording->sets[s], i);
            kSize k = 0;
            while (msg->messageType == GO_MSG_MEASUREMENT && k < idCount && ids[k] != msg->id)
            {
                k++;
            }
            k32s* grown = msg->messageType == GO_MSG_MEASUREMENT && k == idCount ? realloc(ids, (idCount + 1) * sizeof(k32s)) : NULL;
            if (grown)
            {
                ids = grown;
                ids[idCount++] = msg->id;
                fprintf(file, ",Value%d,Decision%d", msg->id, msg->id);
            }
        }
    }
    fputc('\n', file);
    for (kSize s = 0; s < recording->count; s++)
    {
        GoMsg* stampMsg = GoRecording_Find(recording->sets[s], GO_MSG_STAMP, -1);
        GoStampValue* stamp = stampMsg && stampMsg->count > 0 ? stampMsg->data : NULL;
        if (stamp)
        {
            fprintf(file, "%llu,%llu,%lld,%lld,%llu,%u", (unsigned long long)stamp->frameIndex, (unsigned long long)stamp->timestamp,
                (long long)stamp->encoder, (long long)stamp->encoderAtZ, (unsigned long long)stamp->status, stamp->id);
        }
        else
        {
            fputs(",,,,,", file);
        }
        for (kSize k = 0; k < idCount; k++)
        {
            GoMsg* msg = NULL;
            for (k64u i = 0; i < GoDataSet_Count(recording->sets[s]) && !msg; i++)
            {
                msg = GoDataSet_At(recording->sets[s], i);
                msg = msg->messageType == GO_MSG_MEASUREMENT && msg->id == ids[k] && msg->count > 0 ? msg : NULL;
            }
            GoMeasurementValue* value = msg ? msg->data : NULL;
            if (value && value->decisionCode == GO_DECISION_CODE_OK)
            {
                fprintf(file, ",%.9g,%u", value->value, value->decision);
            }
            else
            {
                fprintf(file, value ? ",,%u" : ",,", value ? value->decision : 0);
            }
        }
        fputc('\n', file);
    }
    free(ids);
    return GoRecording_Unlock(GoRecording_Close(file, __func__));
}

kStatus GoSensor_ExportBitmap(kObject sensor, k32s type, k32s source, const kChar* path)
{
    kStatus status;
    GoRecording* recording = GoRecording_Lock(sensor, &status, __func__);
    if (!recording)
    {
        return status;
    }
    if (type != GO_EXPORT_PRIMARY && type != GO_EXPORT_INTENSITY)
    {
        return GoRecording_Unlock(kFAIL(kERROR_PARAMETER));
    }
    /* The rows: each recorded set's profile (heights: uniform or point cloud) or profile intensity. */
    GoMsg** rows = calloc(recording->count ? recording->count : 1, sizeof(GoMsg*));
    kSize rowCount = 0;
    k64u width = 0;
    k64f low = DBL_MAX, high = -DBL_MAX;
    for (kSize s = 0; rows && s < recording->count; s++)
    {
        GoMsg* msg = type == GO_EXPORT_INTENSITY ? GoRecording_Find(recording->sets[s], GO_MSG_PROFILE_INTENSITY, source)
            : GoRecording_Find(recording->sets[s], GO_MSG_UNIFORM_PROFILE, source);
        msg = msg ? msg : type == GO_EXPORT_PRIMARY ? GoRecording_Find(recording->sets[s], GO_MSG_PROFILE_POINT_CLOUD, source) : NULL;
        if (!msg)
        {
            continue;
        }
        rows[rowCount++] = msg;
        width = msg->width > width ? msg->width : width;
        for (k64u i = 0; type == GO_EXPORT_PRIMARY && i < msg->width; i++)
        {
            k16s raw = ((k16s*)msg->data)[(i + 1) * (msg->itemSize / sizeof(k16s)) - 1];
            k64f z = msg->zOffset / 1000.0 + raw * (msg->zResolution / 1e6);
            low = raw != GO_INVALID_16S && z < low ? z : low;
            high = raw != GO_INVALID_16S && z > high ? z : high;
        }
    }
    FILE* file = rows && rowCount > 0 ? GoRecording_Open(path, &status, __func__) : NULL;
    if (!file)
    {
        free(rows);
        return GoRecording_Unlock(!rows ? kFAIL(kERROR_MEMORY) : rowCount == 0 ? kFAIL(kERROR_NOT_FOUND) : status);
    }
    fprintf(file, "P5\n%llu %llu\n255\n", (unsigned long long)width, (unsigned long long)rowCount);
    for (kSize r = 0; r < rowCount; r++)
    {
        GoMsg* msg = rows[r];
        for (k64u i = 0; i < width; i++)
        {
            k8u grey = 0;
            if (i < msg->width && type == GO_EXPORT_INTENSITY)
            {
                grey = ((k8u*)msg->data)[i];
            }
            else if (i < msg->width)
            {
                k16s raw = ((k16s*)msg->data)[(i + 1) * (msg->itemSize / sizeof(k16s)) - 1];
                k64f z = msg->zOffset / 1000.0 + raw * (msg->zResolution / 1e6);
                grey = raw == GO_INVALID_16S ? 0 : high > low ? (k8u)(1 + (z - low) * 254 / (high - low) + 0.5) : 255;
            }
            fputc(grey, file);
        }
    }
    free(rows);
    return GoRecording_Unlock(GoRecording_Close(file, __func__));
}
