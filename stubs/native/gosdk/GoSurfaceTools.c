/* Stand-in for the sensor SDK (GoSdk32) and the sensors that the Valmerex.GoSdk wrappers load: the settings
 * of surface tools that are more than one stored value: data streams, anchors, the reference regions of
 * hole, opening, stud and countersunk hole tools, the regions of plane tools, the bounds of their
 * enumerated settings, and point set regions. */
#include "GoTools.h"
#include <stdio.h>


/* GoDataStream: a data step and a stream id. */
typedef struct GoDataStreamValue
{
    k32s step;
    k32s id;
} GoDataStreamValue;

/* The C# MaxRefRegions and MaxRegions of the tools. */
#define GO_REF_REGIONS_MAX 2
#define GO_PLANE_REGIONS_MAX 4

/* GoSurfaceCountersunkHoleShape Cone..Counterbore, GoBoxAsymmetryType None..AlongWidthAxis,
 * GoSurfaceFeatureType Average..Median, GoSurfaceOpeningType RoundedSlot..RoundedRectangle. */
#define GO_SHAPE_COUNTERBORE 1
#define GO_ASYMMETRY_ALONG_WIDTH_AXIS 2
#define GO_SURFACE_FEATURE_MEDIAN 8
#define GO_OPENING_ROUNDED_RECTANGLE 1

/* No anchor until one is set. */
GO_INIT(GoSurfaceTool)
{
    GoProp_SetS64(object, "XAnchor", -1);
    GoProp_SetS64(object, "YAnchor", -1);
    GoProp_SetS64(object, "ZAnchor", -1);
    GoProp_SetS64(object, "ZAngleAnchor", -1);
}

static void GoSurfaceTool_InitRefRegions(void* object)
{
    GoProp_SetS64(object, "RefRegionCount", 1);
    GoProp_SetLimits(object, "RefRegionCount", 1, GO_REF_REGIONS_MAX);
}

GO_INIT(GoSurfaceHole)
{
    GoSurfaceTool_InitRefRegions(object);
}

GO_INIT(GoSurfaceOpening)
{
    GoSurfaceTool_InitRefRegions(object);
    GoProp_SetLimits(object, "Type", 0, GO_OPENING_ROUNDED_RECTANGLE);
}

GO_INIT(GoSurfaceStud)
{
    GoSurfaceTool_InitRefRegions(object);
}

GO_INIT(GoSurfaceCountersunkHole)
{
    GoSurfaceTool_InitRefRegions(object);
    GoProp_SetLimits(object, "Shape", 0, GO_SHAPE_COUNTERBORE);
}

GO_INIT(GoSurfacePlane)
{
    GoProp_SetS64(object, "RegionCount", 1);
    GoProp_SetLimits(object, "RegionCount", 1, GO_PLANE_REGIONS_MAX);
}

GO_INIT(GoSurfaceBox)
{
    GoProp_SetLimits(object, "AsymmetryDetectionType", 0, GO_ASYMMETRY_ALONG_WIDTH_AXIS);
}

GO_INIT(GoSurfaceEllipse)
{
    GoProp_SetLimits(object, "AsymmetryDetectionType", 0, GO_ASYMMETRY_ALONG_WIDTH_AXIS);
}

GO_INIT(GoSurfaceFeature)
{
    GoProp_SetLimits(object, "Type", 0, GO_SURFACE_FEATURE_MEDIAN);
}

kStatus GoSurfaceTool_SetStream(kObject tool, GoDataStreamValue stream)
{
    kCHECK_OBJ(tool, &xxGoSurfaceTool_type);
    kCHECK(GoSetS64(tool, "Stream.Step", stream.step, __func__));
    return GoSetS64(tool, "Stream.Id", stream.id, __func__);
}

kBool GoSurfaceTool_XAnchorEnabled(kObject tool)
{
    return GoProp_S64(tool, "XAnchor", -1) >= 0;
}

kBool GoSurfaceTool_YAnchorEnabled(kObject tool)
{
    return GoProp_S64(tool, "YAnchor", -1) >= 0;
}

kBool GoSurfaceTool_ZAnchorEnabled(kObject tool)
{
    return GoProp_S64(tool, "ZAnchor", -1) >= 0;
}

kBool GoSurfaceTool_ZAngleAnchorEnabled(kObject tool)
{
    return GoProp_S64(tool, "ZAngleAnchor", -1) >= 0;
}

/* The region at an index below the tool's count of its regions (e.g. "RefRegion" with "RefRegionCount"),
 * made once. */
static kObject GoSurfaceTool_RegionAt(kObject tool, kType toolType, const char* region, kType regionType, k64u index)
{
    char name[48];
    snprintf(name, sizeof(name), "%sCount", region);
    if (!kObj_Is(tool, toolType) || index >= (k64u)GoProp_S64(tool, name, 0))
    {
        return NULL;
    }
    snprintf(name, sizeof(name), "%s.%llu", region, (unsigned long long)index);
    return GoObj_Child(tool, name, regionType, 0);
}

kObject GoSurfaceHole_RefRegionAt(kObject tool, k64u index)
{
    return GoSurfaceTool_RegionAt(tool, &xxGoSurfaceHole_type, "RefRegion", &xxGoSurfaceRegion2d_type, index);
}

kObject GoSurfaceOpening_RefRegionAt(kObject tool, k64u index)
{
    return GoSurfaceTool_RegionAt(tool, &xxGoSurfaceOpening_type, "RefRegion", &xxGoSurfaceRegion2d_type, index);
}

kObject GoSurfaceStud_RefRegionAt(kObject tool, k64u index)
{
    return GoSurfaceTool_RegionAt(tool, &xxGoSurfaceStud_type, "RefRegion", &xxGoSurfaceRegion2d_type, index);
}

kObject GoSurfaceCountersunkHole_RefRegionAt(kObject tool, k64u index)
{
    return GoSurfaceTool_RegionAt(tool, &xxGoSurfaceCountersunkHole_type, "RefRegion", &xxGoSurfaceRegion2d_type, index);
}

kObject GoSurfacePlane_RegionAt(kObject tool, k64u index)
{
    return GoSurfaceTool_RegionAt(tool, &xxGoSurfacePlane_type, "Region", &xxGoRegion3d_type, index);
}

/* Point set regions: the count of their points, and a constant Z that is on once set. */
k64u GoPointSetRegion_PointCount(kObject region)
{
    return (k64u)GoProp_S64(region, "PointCount", 0);
}

kStatus GoPointSetRegion_SetConstantZ(kObject region, k64f z)
{
    kCHECK_OBJ(region, &xxGoPointSetRegion_type);
    kCHECK(GoSetF64(region, "ConstantZ", z, __func__));
    return GoSetS64(region, "ConstantZEnabled", kTRUE, __func__);
}

kStatus GoPointSetRegion_DisableConstantZ(kObject region)
{
    kCHECK_OBJ(region, &xxGoPointSetRegion_type);
    return GoSetS64(region, "ConstantZEnabled", kFALSE, __func__);
}
