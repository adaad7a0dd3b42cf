/* Stand-in for the sensor SDK (GoSdk32) and the sensors that the Valmerex.GoSdk wrappers load: a sensor's
 * geometric calibration (GoGeoCal), made once per sensor from the stand-in camera's factory calibration. Its
 * fits are polynomials in the imager row (kArray1 of k64f, lowest term first); ApplyActiveArea recomputes
 * them for a window of the imager and its subsampling. */
#include "GoSensor.h"
#include <stdio.h>
#include <time.h>

kStatus kArray1_Construct(kObject* array, kType itemType, kSize length, kAlloc allocator);
void* kArray1_At(kObject array, kSize index);
kDeclareType(k64f);

#define GO_GEOCAL_CAMERAS 1
#define GO_IMAGER_WIDTH 1280
#define GO_IMAGER_HEIGHT 1024
#define GO_FIT_TERMS 3

enum { GO_FIT_X_RESOLUTION, GO_FIT_Y_RESOLUTION, GO_FIT_X_CENTER, GO_FIT_Y_CENTER, GO_FIT_COUNT };

/* The stand-in camera's factory calibration over the whole imager: resolutions (mm per pixel) and centers
 * (pixels) by imager row. */
static const k64f s_factoryFits[GO_FIT_COUNT][GO_FIT_TERMS] =
{
    { 0.05, 2.0e-5, 1.0e-9 },
    { 0.08, 3.0e-5, 0.0 },
    { GO_IMAGER_WIDTH / 2.0, 0.01, 0.0 },
    { GO_IMAGER_HEIGHT / 2.0, 0.0, 0.0 },
};

typedef struct GoGeoCalCamera
{
    k32u x, y, width, height, xSubsampling, ySubsampling;   /* the active area */
    k64f roll;
    kObject fits[GO_FIT_COUNT];
} GoGeoCalCamera;

typedef struct GoGeoCalObject
{
    GoObject base;
    GoSensorObject* sensor;
    kChar timestamp[32];
    GoGeoCalCamera cameras[GO_GEOCAL_CAMERAS];
} GoGeoCalObject;

static void GoGeoCal_Release(void* object)
{
    GoGeoCalObject* geoCal = object;
    for (kSize i = 0; i < GO_GEOCAL_CAMERAS; i++)
    {
        for (kSize j = 0; j < GO_FIT_COUNT; j++)
        {
            kObject_Destroy(geoCal->cameras[i].fits[j]);
        }
    }
}

/* The factory fits seen through the window: row = y + ySubsampling * r gives the fit in r, then
 * resolutions scale with their subsampling and centers move by the window's origin. */
static void GoGeoCal_Fit(GoGeoCalCamera* camera)
{
    for (kSize fit = 0; fit < GO_FIT_COUNT; fit++)
    {
        k64f* terms = kArray1_At(camera->fits[fit], 0);
        for (kSize k = 0; k < GO_FIT_TERMS; k++)
        {
            terms[k] = 0;
            for (kSize n = k; n < GO_FIT_TERMS; n++)
            {
                k64f product = s_factoryFits[fit][n];
                for (kSize i = 0; i < n - k; i++)
                {
                    product *= camera->y;
                }
                for (kSize i = 0; i < k; i++)
                {
                    product *= camera->ySubsampling;
                }
                product *= n == 2 && k == 1 ? 2 : 1;   /* binomial coefficient C(n, k) for n < 3 */
                terms[k] += product;
            }
        }
        k64f origin = fit == GO_FIT_X_CENTER ? camera->x : fit == GO_FIT_Y_CENTER ? camera->y : 0;
        k64f scale = fit == GO_FIT_X_RESOLUTION ? camera->xSubsampling : fit == GO_FIT_Y_RESOLUTION ? camera->ySubsampling
                   : fit == GO_FIT_X_CENTER ? 1.0 / camera->xSubsampling : 1.0 / camera->ySubsampling;
        terms[0] -= origin;
        for (kSize k = 0; k < GO_FIT_TERMS; k++)
        {
            terms[k] *= scale;
        }
    }
}

static kStatus GoGeoCal_Make(GoGeoCalObject* geoCal, GoSensorObject* sensor)
{
    time_t now = time(NULL);
    struct tm utc;
    gmtime_r(&now, &utc);
    strftime(geoCal->timestamp, sizeof(geoCal->timestamp), "%Y-%m-%dT%H:%M:%SZ", &utc);
    geoCal->sensor = sensor;
    geoCal->base.releaseMore = GoGeoCal_Release;
    for (kSize i = 0; i < GO_GEOCAL_CAMERAS; i++)
    {
        GoGeoCalCamera* camera = &geoCal->cameras[i];
        *camera = (GoGeoCalCamera){ 0, 0, GO_IMAGER_WIDTH, GO_IMAGER_HEIGHT, 1, 1, 0.0, { NULL } };
        for (kSize j = 0; j < GO_FIT_COUNT; j++)
        {
            kCHECK(kArray1_Construct(&camera->fits[j], &xxk64f_type, GO_FIT_TERMS, NULL));
        }
        GoGeoCal_Fit(camera);
    }
    return kOK;
}

/* The sensor's calibration, made on first use; the sensor owns it. */
kStatus GoSensor_GeoCal(kObject sensor, kObject* geoCal)
{
    kCHECK(GoSensor_CheckConnected(sensor, __func__));
    if (!geoCal)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    GoLock();
    GoGeoCalObject* object = GoObj_Child(sensor, "GeoCal", &xxGoGeoCal_type, sizeof(GoGeoCalObject));
    kStatus status = !object ? kERROR_MEMORY : object->sensor ? kOK : GoGeoCal_Make(object, sensor);
    GoUnlock();
    kCHECK(status);
    *geoCal = object;
    return kOK;
}

static GoGeoCalCamera* GoGeoCal_Camera(kObject geoCal, k64u index)
{
    return kObj_Is(geoCal, &xxGoGeoCal_type) && index < GO_GEOCAL_CAMERAS ? &((GoGeoCalObject*)geoCal)->cameras[index] : NULL;
}

k32u GoGeoCal_Id(kObject geoCal)
{
    return kObj_Is(geoCal, &xxGoGeoCal_type) ? ((GoGeoCalObject*)geoCal)->sensor->id : 0;
}

const kChar* GoGeoCal_Timestamp(kObject geoCal)
{
    return kObj_Is(geoCal, &xxGoGeoCal_type) ? ((GoGeoCalObject*)geoCal)->timestamp : "";
}

k64u GoGeoCal_CameraCount(kObject geoCal)
{
    return kObj_Is(geoCal, &xxGoGeoCal_type) ? GO_GEOCAL_CAMERAS : 0;
}

kStatus GoGeoCal_CalWindow(kObject geoCal, k64u cameraIndex, k32u* x, k32u* y, k32u* width, k32u* height, k32u* xSubsampling, k32u* ySubsampling)
{
    GoGeoCalCamera* camera = GoGeoCal_Camera(geoCal, cameraIndex);
    if (!camera || !x || !y || !width || !height || !xSubsampling || !ySubsampling)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    GoLock();
    *x = camera->x;
    *y = camera->y;
    *width = camera->width;
    *height = camera->height;
    *xSubsampling = camera->xSubsampling;
    *ySubsampling = camera->ySubsampling;
    GoUnlock();
    return kOK;
}

static kObject GoGeoCal_FitOf(kObject geoCal, k64u cameraIndex, int fit)
{
    GoGeoCalCamera* camera = GoGeoCal_Camera(geoCal, cameraIndex);
    return camera ? camera->fits[fit] : NULL;
}

kObject GoGeoCal_XResolutionFit(kObject geoCal, k64u cameraIndex) { return GoGeoCal_FitOf(geoCal, cameraIndex, GO_FIT_X_RESOLUTION); }
kObject GoGeoCal_YResolutionFit(kObject geoCal, k64u cameraIndex) { return GoGeoCal_FitOf(geoCal, cameraIndex, GO_FIT_Y_RESOLUTION); }
kObject GoGeoCal_XCenterFit(kObject geoCal, k64u cameraIndex) { return GoGeoCal_FitOf(geoCal, cameraIndex, GO_FIT_X_CENTER); }
kObject GoGeoCal_YCenterFit(kObject geoCal, k64u cameraIndex) { return GoGeoCal_FitOf(geoCal, cameraIndex, GO_FIT_Y_CENTER); }

k64f GoGeoCal_Roll(kObject geoCal, k64u cameraIndex)
{
    GoGeoCalCamera* camera = GoGeoCal_Camera(geoCal, cameraIndex);
    return camera ? camera->roll : 0;
}

/* The window must lie on the imager; subsampling is at least 1. */
kStatus GoGeoCal_ApplyActiveArea(kObject geoCal, k32u x, k32u y, k32u width, k32u height, k32u xSubsampling, k32u ySubsampling, k64u cameraIndex)
{
    GoGeoCalCamera* camera = GoGeoCal_Camera(geoCal, cameraIndex);
    if (!camera || width == 0 || height == 0 || xSubsampling == 0 || ySubsampling == 0 ||
        (k64u)x + width > GO_IMAGER_WIDTH || (k64u)y + height > GO_IMAGER_HEIGHT)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    GoLock();
    camera->x = x;
    camera->y = y;
    camera->width = width;
    camera->height = height;
    camera->xSubsampling = xSubsampling;
    camera->ySubsampling = ySubsampling;
    GoGeoCal_Fit(camera);
    GoUnlock();
    return kOK;
}

/* Writes the calibration as text: id, timestamp, then per camera its window, roll and fits. */
kStatus GoGeoCal_Save(kObject geoCal, const kChar* fileName)
{
    kCHECK_OBJ(geoCal, &xxGoGeoCal_type);
    FILE* stream = fileName ? fopen(fileName, "w") : NULL;
    if (!stream)
    {
        return kFAIL(kERROR_OS);
    }
    static const char* names[GO_FIT_COUNT] = { "XResolutionFit", "YResolutionFit", "XCenterFit", "YCenterFit" };
    GoGeoCalObject* object = geoCal;
    GoLock();
    fprintf(stream, "Id %u\nTimestamp %s\nCameraCount %u\n", (unsigned)object->sensor->id, object->timestamp, (unsigned)GO_GEOCAL_CAMERAS);
    for (kSize i = 0; i < GO_GEOCAL_CAMERAS; i++)
    {
        GoGeoCalCamera* camera = &object->cameras[i];
        fprintf(stream, "Camera %u\nWindow %u %u %u %u %u %u\nRoll %.17g\n", (unsigned)i, (unsigned)camera->x, (unsigned)camera->y,
                (unsigned)camera->width, (unsigned)camera->height, (unsigned)camera->xSubsampling, (unsigned)camera->ySubsampling, camera->roll);
        for (kSize j = 0; j < GO_FIT_COUNT; j++)
        {
            k64f* terms = kArray1_At(camera->fits[j], 0);
            fprintf(stream, "%s %.17g %.17g %.17g\n", names[j], terms[0], terms[1], terms[2]);
        }
    }
    GoUnlock();
    return fclose(stream) == 0 ? kOK : kFAIL(kERROR_OS);
}
