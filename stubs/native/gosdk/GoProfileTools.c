/* Stand-in for the sensor SDK (GoSdk32) and the sensors that the Valmerex.GoSdk wrappers load: the settings
 * of profile and range tools that are more than one stored value: data streams, anchors, the regions of
 * line fitting regions, the measurement lists of groove and strip tools, a round corner's edge, and a
 * profile feature's region. */
#include "GoTools.h"
#include <stdio.h>


kObject GoProfileRoundCorner_Edge(kObject self);
k64u GoTool_MeasurementCount(kObject tool);
kObject GoTool_MeasurementAt(kObject tool, k64u index);
kStatus GoTool_RemoveMeasurement(kObject tool, k64u index);

/* GoDataStream: a data step and a stream id. */
typedef struct GoDataStreamValue
{
    k32s step;
    k32s id;
} GoDataStreamValue;

/* A line fitting region has one or two regions. */
#define GO_FITTING_REGIONS_MAX 2

/* No anchor until one is set. */
GO_INIT(GoProfileTool)
{
    GoProp_SetS64(object, "XAnchor", -1);
    GoProp_SetS64(object, "ZAnchor", -1);
}

GO_INIT(GoProfileLineFittingRegion)
{
    GoProp_SetS64(object, "RegionCount", 1);
    GoProp_SetLimits(object, "RegionCount", 1, GO_FITTING_REGIONS_MAX);
}

GO_INIT(GoProfileLineRegion)
{
    GoProp_SetS64(object, "RegionCount", 1);
    GoProp_SetLimits(object, "RegionCount", 1, GO_FITTING_REGIONS_MAX);
}

static kStatus GoTool_SetStream(kObject tool, kType type, GoDataStreamValue stream, const char* function)
{
    if (!kObj_Is(tool, type))
    {
        return kFail(function, kERROR_PARAMETER);
    }
    kCHECK(GoSetS64(tool, "Stream.Step", stream.step, function));
    return GoSetS64(tool, "Stream.Id", stream.id, function);
}

kStatus GoProfileTool_SetStream(kObject tool, GoDataStreamValue stream)
{
    return GoTool_SetStream(tool, &xxGoProfileTool_type, stream, __func__);
}

kStatus GoRangeTool_SetStream(kObject tool, GoDataStreamValue stream)
{
    return GoTool_SetStream(tool, &xxGoRangeTool_type, stream, __func__);
}

kBool GoProfileTool_XAnchorEnabled(kObject tool)
{
    return GoProp_S64(tool, "XAnchor", -1) >= 0;
}

kBool GoProfileTool_ZAnchorEnabled(kObject tool)
{
    return GoProp_S64(tool, "ZAnchor", -1) >= 0;
}

/* The region at an index below the region count, made once. */
static kObject GoFittingRegion_RegionAt(kObject self, kType type, k64u index)
{
    char name[32];
    if (!kObj_Is(self, type) || index >= (k64u)GoProp_S64(self, "RegionCount", 0))
    {
        return NULL;
    }
    snprintf(name, sizeof(name), "Region.%llu", (unsigned long long)index);
    return GoObj_Child(self, name, &xxGoProfileRegion_type, 0);
}

static kStatus GoFittingRegion_EnableRegionAt(kObject self, kType type, k64u index, k32s enable, const char* function)
{
    char name[32];
    if (!GoFittingRegion_RegionAt(self, type, index))
    {
        return kFail(function, kERROR_PARAMETER);
    }
    snprintf(name, sizeof(name), "Region.%llu.Enabled", (unsigned long long)index);
    return GoSetS64(self, name, enable != 0, function);
}

static kBool GoFittingRegion_RegionEnabledAt(kObject self, k64u index)
{
    char name[32];
    snprintf(name, sizeof(name), "Region.%llu.Enabled", (unsigned long long)index);
    return (kBool)GoProp_S64(self, name, kFALSE);
}

kObject GoProfileLineFittingRegion_RegionAt(kObject self, k64u index)
{
    return GoFittingRegion_RegionAt(self, &xxGoProfileLineFittingRegion_type, index);
}

kStatus GoProfileLineFittingRegion_EnableRegionAt(kObject self, k64u index, k32s enable)
{
    return GoFittingRegion_EnableRegionAt(self, &xxGoProfileLineFittingRegion_type, index, enable, __func__);
}

kBool GoProfileLineFittingRegion_RegionEnabledAt(kObject self, k64u index)
{
    return GoFittingRegion_RegionEnabledAt(self, index);
}

kObject GoProfileLineRegion_RegionAt(kObject self, k32u index)
{
    return GoFittingRegion_RegionAt(self, &xxGoProfileLineRegion_type, index);
}

kStatus GoProfileLineRegion_EnableRegionAt(kObject self, k32u index, k32s enable)
{
    return GoFittingRegion_EnableRegionAt(self, &xxGoProfileLineRegion_type, index, enable, __func__);
}

kBool GoProfileLineRegion_RegionEnabledAt(kObject self, k32u index)
{
    return GoFittingRegion_RegionEnabledAt(self, index);
}

kObject GoProfileFeature_Region(kObject self)
{
    return GoObj_Child(self, "Region", &xxGoProfileRegion_type, 0);
}

/* Groove and strip tools list their measurements in the tool's measurement list. */
k64u GoProfileGroove_MeasurementCount(kObject tool)
{
    return kObj_Is(tool, &xxGoProfileGroove_type) ? GoTool_MeasurementCount(tool) : 0;
}

kObject GoProfileGroove_MeasurementAt(kObject tool, k64u index)
{
    return kObj_Is(tool, &xxGoProfileGroove_type) ? GoTool_MeasurementAt(tool, index) : NULL;
}

kStatus GoProfileGroove_RemoveMeasurement(kObject tool, k64u index)
{
    kCHECK_OBJ(tool, &xxGoProfileGroove_type);
    return GoTool_RemoveMeasurement(tool, index);
}

k64u GoProfileStrip_MeasurementCount(kObject tool)
{
    return kObj_Is(tool, &xxGoProfileStrip_type) ? GoTool_MeasurementCount(tool) : 0;
}

kObject GoProfileStrip_MeasurementAt(kObject tool, k64u index)
{
    return kObj_Is(tool, &xxGoProfileStrip_type) ? GoTool_MeasurementAt(tool, index) : NULL;
}

kStatus GoProfileStrip_RemoveMeasurement(kObject tool, k64u index)
{
    kCHECK_OBJ(tool, &xxGoProfileStrip_type);
    return GoTool_RemoveMeasurement(tool, index);
}

/* Copies the stored settings of an object and of its children into another of the same type. */
static void GoObj_CopySettings(GoObject* to, const GoObject* from)
{
    for (kSize i = 0; i < from->propCount; i++)
    {
        const GoProp* prop = &from->props[i];
        if (prop->isSet && prop->value.text)
        {
            GoProp_SetText(to, prop->name, prop->value.text);
        }
        else if (prop->isSet)
        {
            GoProp_SetF64(to, prop->name, prop->value.f64);
        }
    }
    for (kSize i = 0; i < from->childCount; i++)
    {
        kObject child = from->children[i].object;
        GoObject* copy = GoObj_Child(to, from->children[i].name, kObject_Type(child), 0);
        if (copy)
        {
            GoObj_CopySettings(copy, child);
        }
    }
}

/* The round corner's edge takes the settings of the given edge. */
kStatus GoProfileRoundCorner_SetEdge(kObject tool, kObject edge)
{
    kCHECK_OBJ(tool, &xxGoProfileRoundCorner_type);
    kCHECK_OBJ(edge, &xxGoProfileEdge_type);
    kObject own = GoProfileRoundCorner_Edge(tool);
    if (!own)
    {
        return kFAIL(kERROR_MEMORY);
    }
    if (own != edge)
    {
        GoLock();
        GoObj_CopySettings(own, edge);
        GoUnlock();
    }
    return kOK;
}
