/* Stand-in for the sensor SDK (GoSdk32) and the sensors that the Valmerex.GoSdk wrappers load: the scan
 * setup and the parts it hands out (layout, advanced acquisition, profile and surface generation,
 * sections, part detection and matching, tracheid), their bounds and options, and the answers computed
 * from their settings (the layout's data region, HDR parameters, the list of sections). */
#include "GoSetup.h"
#include "GoSensor.h"
#include <math.h>
#include <stdio.h>


#define GO_MODE_SURFACE 3       /* GoMode.Surface */
#define GO_CAMERA_COUNT 2       /* cameras of a stand-in sensor */

k32s GoSensor_ScanMode(kObject sensor);
k64f GoTransform_X(kObject transform, k32s role);
k64f GoTransform_Y(kObject transform, k32s role);
k64f GoTransform_Z(kObject transform, k32s role);

GO_CHILD(GoSetup_Layout, "Layout", GoLayout)
GO_CHILD(GoSetup_Advanced, "Advanced", GoAdvanced)
GO_CHILD(GoSetup_ProfileGeneration, "ProfileGeneration", GoProfileGeneration)
GO_CHILD(GoSetup_SurfaceGeneration, "SurfaceGeneration", GoSurfaceGeneration)
GO_CHILD(GoSetup_Sections, "Sections", GoSections)
GO_CHILD(GoSetup_PartDetection, "PartDetection", GoPartDetection)
GO_CHILD(GoSetup_PartMatching, "PartMatching", GoPartMatching)
GO_CHILD(GoSetup_Tracheid, "Tracheid", GoTracheid)

/* A property with bounds and a default inside them. */
static void GoSetup_Bound(void* object, const char* name, k64f min, k64f max, k64f value)
{
    GoProp_SetLimits(object, name, min, max);
    GoProp_SetF64(object, name, value);
}

GO_INIT(GoSetup)
{
    GoProp_SetF64(object, GO_SETUP_ACTIVE_X, -50.0);
    GoProp_SetF64(object, GO_SETUP_ACTIVE_WIDTH, 100.0);
    GoProp_SetF64(object, GO_SETUP_ACTIVE_Z, -50.0);
    GoProp_SetF64(object, GO_SETUP_ACTIVE_HEIGHT, 100.0);
    GoProp_SetF64(object, GO_SETUP_X_SPACING, 0.1);
    GoProp_SetF64(object, GO_SETUP_Y_SPACING, 0.1);
    GoProp_SetF64(object, GO_SETUP_EXPOSURE, 100.0);
}

GO_INIT(GoLayout)
{
    GoProp_SetS64(object, "GridColumnCount", 1);
}

GO_INIT(GoAdvanced)
{
    static const k64f spotSelectionTypes[] = { 0, 1, 2, 3, 4 };   /* GoSpotSelectionType Best..Continuity */
    static const k64f threadingModes[] = { 0, 1 };
    static const k64f hdrModes[] = { 0, 1, 2 };
    GoSetup_Bound(object, "CameraGainAnalog", 1.0, 8.0, 1.0);
    GoSetup_Bound(object, "CameraGainDigital", 1.0, 4.0, 1.0);
    GoSetup_Bound(object, "ContrastThreshold", 0, 255, 20);
    GoSetup_Bound(object, "DynamicSensitivity", 0.0, 10.0, 1.0);
    GoSetup_Bound(object, "DynamicThreshold", 0, 255, 10);
    GoSetup_Bound(object, "SpotThreshold", 1, 255, 80);
    GoSetup_Bound(object, "SpotTranslucentMinimumLength", 1, 100, 5);
    GoSetup_Bound(object, "SpotTranslucentOpaqueWidth", 1, 100, 10);
    GoSetup_Bound(object, "SpotTranslucentTranslucentWidth", 1, 200, 40);
    GoSetup_Bound(object, "SpotWidthMax", 1, 100, 20);
    GoOpt_Set(object, "SpotSelectionType", 5, spotSelectionTypes);
    GoOpt_Set(object, "SpotTranslucentThreadingMode", 2, threadingModes);
    GoOpt_Set(object, "HdrMode", 3, hdrModes);
    /* HDR: between 1 and 4 parameters, each from 1 to 32; one to start with. */
    GoSetup_Bound(object, "HdrParametersCount", 1, 4, 1);
    GoProp_SetLimits(object, "HdrParametersValue", 1.0, 32.0);
    GoProp_SetF64(object, "HdrParameters.0", 1.0);
}

/* Profile and surface generation keep the same settings. */
static void GoSetup_InitGeneration(void* object)
{
    static const k64f inputIndexes[] = { 0, 1 };
    GoSetup_Bound(object, "Length", 1.0, 10000.0, 100.0);
    GoSetup_Bound(object, "MaxLength", 1.0, 10000.0, 1000.0);
    GoSetup_Bound(object, "Circumference", 1.0, 10000.0, 100.0);
    GoOpt_Set(object, "TriggerExternalInputIndex", 2, inputIndexes);
}

GO_INIT(GoProfileGeneration)
{
    GoSetup_InitGeneration(object);
}

GO_INIT(GoSurfaceGeneration)
{
    GoSetup_InitGeneration(object);
}

GO_INIT(GoPartDetection)
{
    GoSetup_Bound(object, "EdgeFilterLength", 0.0, 200.0, 2.0);
    GoSetup_Bound(object, "EdgeFilterWidth", 0.0, 200.0, 2.0);
    GoSetup_Bound(object, "GapLength", 0.0, 1000.0, 10.0);
    GoSetup_Bound(object, "GapWidth", 0.0, 1000.0, 10.0);
    GoSetup_Bound(object, "MaxLength", 0.0, 10000.0, 1000.0);
    GoSetup_Bound(object, "MinLength", 0.0, 10000.0, 0.0);
    GoSetup_Bound(object, "MinArea", 0.0, 1000000.0, 10.0);
    GoSetup_Bound(object, "PaddingLength", 0.0, 1000.0, 0.0);
    GoSetup_Bound(object, "PaddingWidth", 0.0, 1000.0, 0.0);
    GoSetup_Bound(object, "Threshold", -500.0, 500.0, 0.0);
}

/* Spacing between the profiles of a section, in um. */
GO_INIT(GoSection)
{
    GoSetup_Bound(object, "SpacingInterval", 10.0, 10000.0, 100.0);
}

/* A sensor starts with one section, Id 0. */
GO_INIT(GoSections)
{
    GoObject* section = GoObj_Make(GoSection, object);
    if (section)
    {
        GoProp_SetS64(section, "Id", 0);
        GoProp_SetText(section, "Name", "Section 0");
        GoList_Add(GoObj_List(object, "Sections"), section);
    }
}

/* Layout: the data region of the sensor (and its buddy unless standalone) in system coordinates. */
typedef struct GoRegion
{
    k64f x, y, z, width, length, height;
} GoRegion;

/* The length of the scan that the generation type gives (0 when continuous). */
static k64f GoSetup_Length(kObject setup, kObject sensor)
{
    kBool surface = sensor && GoSensor_ScanMode(sensor) == GO_MODE_SURFACE;
    kObject generation = surface ? GoSetup_SurfaceGeneration(setup) : GoSetup_ProfileGeneration(setup);
    switch (GoProp_S64(generation, "GenerationType", GO_GENERATION_CONTINUOUS))
    {
    case GO_GENERATION_FIXED_LENGTH: return GoProp_F64(generation, "Length", 0);
    case GO_GENERATION_VARIABLE_LENGTH: return GoProp_F64(generation, "MaxLength", 0);
    case GO_GENERATION_ROTATIONAL: return GoProp_F64(generation, "Circumference", 0);
    default: return 0;
    }
}

static GoRegion GoLayout_Region(kObject layout)
{
    GoRegion region = { 0 };
    kObject setup = kObj_Is(layout, &xxGoLayout_type) ? GoObj_Owner(layout, &xxGoSetup_type) : NULL;
    if (!setup)
    {
        return region;
    }
    kObject sensor = GoObj_Owner(setup, &xxGoSensor_type);
    kObject transform = sensor ? GoObj_Child(sensor, "Transform", &xxGoTransform_type, 0) : NULL;
    k64f x = GoProp_F64(setup, GO_SETUP_ACTIVE_X, 0), width = GoProp_F64(setup, GO_SETUP_ACTIVE_WIDTH, 0);
    k64f z = GoProp_F64(setup, GO_SETUP_ACTIVE_Z, 0), height = GoProp_F64(setup, GO_SETUP_ACTIVE_HEIGHT, 0);
    k32s roles = GoProp_S64(layout, "Orientation", GO_ORIENTATION_STANDALONE) == GO_ORIENTATION_STANDALONE ? 1 : 2;
    k64f x0 = INFINITY, x1 = -INFINITY, z0 = INFINITY, z1 = -INFINITY;
    for (k32s role = GO_ROLE_MAIN; role < roles; role++)
    {
        k64f tx = transform ? GoTransform_X(transform, role) : 0;
        k64f tz = transform ? GoTransform_Z(transform, role) : 0;
        x0 = fmin(x0, x + tx);
        x1 = fmax(x1, x + tx + width);
        z0 = fmin(z0, z + tz);
        z1 = fmax(z1, z + tz + height);
    }
    region.x = x0;
    region.width = x1 - x0;
    region.z = z0;
    region.height = z1 - z0;
    region.y = transform ? GoTransform_Y(transform, GO_ROLE_MAIN) : 0;
    region.length = GoSetup_Length(setup, sensor);
    return region;
}

k64f GoLayout_TransformedDataRegionX(kObject layout) { return GoLayout_Region(layout).x; }
k64f GoLayout_TransformedDataRegionY(kObject layout) { return GoLayout_Region(layout).y; }
k64f GoLayout_TransformedDataRegionZ(kObject layout) { return GoLayout_Region(layout).z; }
k64f GoLayout_TransformedDataRegionWidth(kObject layout) { return GoLayout_Region(layout).width; }
k64f GoLayout_TransformedDataRegionLength(kObject layout) { return GoLayout_Region(layout).length; }
k64f GoLayout_TransformedDataRegionHeight(kObject layout) { return GoLayout_Region(layout).height; }

/* Samples of the region at the setup's spacing: points per profile (X), profiles per scan (Y). */
static k64f GoLayout_Samples(kObject layout, k64f extent, const char* spacingName)
{
    kObject setup = kObj_Is(layout, &xxGoLayout_type) ? GoObj_Owner(layout, &xxGoSetup_type) : NULL;
    k64f spacing = setup ? GoProp_F64(setup, spacingName, 0) : 0;
    return spacing > 0 ? floor(extent / spacing + 0.5) : 0;
}

k64f GoLayout_XSpacingCount(kObject layout)
{
    return GoLayout_Samples(layout, GoLayout_Region(layout).width, GO_SETUP_X_SPACING);
}

k64f GoLayout_YSpacingCount(kObject layout)
{
    return GoLayout_Samples(layout, GoLayout_Region(layout).length, GO_SETUP_Y_SPACING);
}

/* One multiplexed exposure: the setup's exposure, and the tracheid exposure where it is enabled (us). */
k64f GoLayout_MultiplexSingleExposureDuration(kObject layout)
{
    kObject setup = kObj_Is(layout, &xxGoLayout_type) ? GoObj_Owner(layout, &xxGoSetup_type) : NULL;
    if (!setup)
    {
        return 0;
    }
    kObject tracheid = GoSetup_Tracheid(setup);
    k64f extra = GoProp_S64(tracheid, "ExposureEnabled", kFALSE) ? GoProp_F64(tracheid, "Exposure", 0) : 0;
    return GoProp_F64(setup, GO_SETUP_EXPOSURE, 0) + extra;
}

k64f GoLayout_MultiplexSinglePeriodMin(kObject layout)
{
    return GoProp_F64(layout, "MultiplexSingleDelay", 0) + GoLayout_MultiplexSingleExposureDuration(layout);
}

/* Advanced: HDR parameters; setting the one at the count adds it. */
static void GoAdvanced_HdrName(char* name, kSize capacity, k64u index)
{
    snprintf(name, capacity, "HdrParameters.%llu", (unsigned long long)index);
}

k64f GoAdvanced_HdrParameters(kObject advanced, k32u index)
{
    char name[64];
    GoAdvanced_HdrName(name, sizeof(name), index);
    return index < (k64u)GoProp_S64(advanced, "HdrParametersCount", 0) ? GoProp_F64(advanced, name, 0) : 0;
}

kStatus GoAdvanced_SetHdrParameters(kObject advanced, k32u index, k64f value)
{
    if (!kObj_Is(advanced, &xxGoAdvanced_type))
    {
        return kFAIL(kERROR_PARAMETER);
    }
    char name[64];
    GoAdvanced_HdrName(name, sizeof(name), index);
    GoLock();
    k64u count = (k64u)GoProp_S64(advanced, "HdrParametersCount", 0);
    kBool valid = index <= count && index < GoProp_LimitMax(advanced, "HdrParametersCount")
        && value >= GoProp_LimitMin(advanced, "HdrParametersValue") && value <= GoProp_LimitMax(advanced, "HdrParametersValue");
    if (valid)
    {
        GoProp_SetF64(advanced, name, value);
        if (index == count)
        {
            GoProp_SetS64(advanced, "HdrParametersCount", (k64s)count + 1);
        }
    }
    GoUnlock();
    return valid ? kOK : kFAIL(kERROR_PARAMETER);
}

GO_GET(k64u, GoAdvanced_HdrParametersCount, "HdrParametersCount", S64)
GO_LIMIT(k64u, GoAdvanced_HdrParametersCountMin, "HdrParametersCount", Min)
GO_LIMIT(k64u, GoAdvanced_HdrParametersCountMax, "HdrParametersCount", Max)
GO_LIMIT(k64f, GoAdvanced_HdrParametersValueMin, "HdrParametersValue", Min)
GO_LIMIT(k64f, GoAdvanced_HdrParametersValueMax, "HdrParametersValue", Max)
GO_ENABLED(GoAdvanced_IntensityCompatibilityModeEnabled, "IntensityCompatibilityMode")

/* Sections: the setup's list of sections; their X and Y bounds are the layout's data region. */
k64u GoSections_SectionCount(kObject sections)
{
    if (!kObj_Is(sections, &xxGoSections_type))
    {
        return 0;
    }
    GoLock();
    k64u count = GoObj_List(sections, "Sections")->count;
    GoUnlock();
    return count;
}

kObject GoSections_SectionAt(kObject sections, k64u index)
{
    return kObj_Is(sections, &xxGoSections_type) ? GoList_At(GoObj_List(sections, "Sections"), index) : NULL;
}

kStatus GoSections_RemoveSection(kObject sections, k64u index)
{
    if (!kObj_Is(sections, &xxGoSections_type))
    {
        return kFAIL(kERROR_PARAMETER);
    }
    kStatus status = GoList_RemoveAt(GoObj_List(sections, "Sections"), index);
    return status == kOK ? kOK : kFAIL(status);
}

kStatus GoSections_Clear(kObject sections)
{
    if (!kObj_Is(sections, &xxGoSections_type))
    {
        return kFAIL(kERROR_PARAMETER);
    }
    return GoList_Clear(GoObj_List(sections, "Sections"));
}

static GoRegion GoSections_Region(kObject sections)
{
    GoRegion none = { 0 };
    kObject setup = kObj_Is(sections, &xxGoSections_type) ? GoObj_Owner(sections, &xxGoSetup_type) : NULL;
    return setup ? GoLayout_Region(GoSetup_Layout(setup)) : none;
}

k64f GoSections_XLimitMin(kObject sections) { return GoSections_Region(sections).x; }
k64f GoSections_XLimitMax(kObject sections) { GoRegion r = GoSections_Region(sections); return r.x + r.width; }
k64f GoSections_YLimitMin(kObject sections) { return GoSections_Region(sections).y; }
k64f GoSections_YLimitMax(kObject sections) { GoRegion r = GoSections_Region(sections); return r.y + r.length; }

GO_GET(k16s, GoSection_Id, "Id", S64)
GO_SET_TEXT(GoSection_SetName, "Name")

/* Part matching: the algorithm (the wrapper calls its getter by this name). */
GO_GET(k32s, GoParthMatching_Algorithm, "Algorithm", S64)
GO_SET(k32s, GoPartMatching_SetAlgorithm, "Algorithm", S64)

/* Tracheid: a threshold per camera. */
kStatus GoTracheid_SetCameraThresholdAt(kObject tracheid, k64u cameraIndex, k32s threshold)
{
    if (cameraIndex >= GO_CAMERA_COUNT)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    char name[64];
    snprintf(name, sizeof(name), "CameraThreshold.%llu", (unsigned long long)cameraIndex);
    return GoSetS64(tracheid, name, threshold, __func__);
}

GO_USED(GoTracheid_Used, "Tracheid")
