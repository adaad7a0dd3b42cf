/* Stand-in for the sensor SDK (GoSdk32) and the sensors that the Valmerex.GoSdk wrappers load: a sensor's
 * part-matching models, made by name over the layout's data region at that moment, and their edges,
 * which edge detection makes per data source of the layout's orientation. */
#include "GoSetup.h"
#include "GoSensor.h"
#include <string.h>


kObject GoSensor_Setup(kObject sensor);

GO_INIT(GoPartModel)
{
    static const k64f imageTypes[] = { GO_IMAGE_TYPE_HEIGHTMAP, GO_IMAGE_TYPE_INTENSITY };
    GoOpt_Set(object, "ImageType", 2, imageTypes);
}

static GoList* GoSensor_PartModels(kObject sensor)
{
    return GoObj_List(sensor, "PartModels");
}

static kObject GoSensor_FindPartModel(kObject sensor, const kChar* name)
{
    GoList* models = GoSensor_PartModels(sensor);
    kObject found = NULL;
    GoLock();
    for (kSize i = 0; i < models->count && !found; i++)
    {
        if (strcmp(GoProp_Text(models->items[i], "Name", ""), name ? name : "") == 0)
        {
            found = models->items[i];
        }
    }
    GoUnlock();
    return found;
}

kStatus GoSensor_PartMatchCreateModel(kObject sensor, const kChar* name)
{
    kCHECK(GoSensor_CheckConnected(sensor, __func__));
    if (!name || !*name)
    {
        return kFAIL(kERROR_PARAMETER);
    }
    GoLock();
    if (GoSensor_FindPartModel(sensor, name))
    {
        GoUnlock();
        return kFAIL(kERROR_ALREADY_EXISTS);
    }
    kObject layout = GoSetup_Layout(GoSensor_Setup(sensor));
    GoObject* model = GoObj_Make(GoPartModel, sensor);
    kStatus status = model ? kOK : kERROR_MEMORY;
    if (model)
    {
        GoProp_SetText(model, "Name", name);
        GoProp_SetF64(model, "RegionX", GoLayout_TransformedDataRegionX(layout));
        GoProp_SetF64(model, "RegionY", GoLayout_TransformedDataRegionY(layout));
        GoProp_SetF64(model, "RegionZ", GoLayout_TransformedDataRegionZ(layout));
        GoProp_SetF64(model, "RegionWidth", GoLayout_TransformedDataRegionWidth(layout));
        GoProp_SetF64(model, "RegionLength", GoLayout_TransformedDataRegionLength(layout));
        GoProp_SetF64(model, "RegionHeight", GoLayout_TransformedDataRegionHeight(layout));
        status = GoList_Add(GoSensor_PartModels(sensor), model);
        if (status != kOK)
        {
            kObject_Destroy(model);
        }
    }
    GoUnlock();
    return status == kOK ? kOK : kFAIL(status);
}

/* Detection at a sensitivity: one edge per data source (top, and bottom for opposite sensors), of the
 * model's image type. */
kStatus GoSensor_PartMatchDetectModelEdges(kObject sensor, const kChar* name, k16u sensitivity)
{
    kCHECK(GoSensor_CheckConnected(sensor, __func__));
    GoLock();
    kObject model = GoSensor_FindPartModel(sensor, name);
    if (!model)
    {
        GoUnlock();
        return kFAIL(kERROR_NOT_FOUND);
    }
    kObject layout = GoSetup_Layout(GoSensor_Setup(sensor));
    kBool opposite = GoProp_S64(layout, "Orientation", GO_ORIENTATION_STANDALONE) == GO_ORIENTATION_OPPOSITE;
    GoList* edges = GoObj_List(model, "Edges");
    GoList_Clear(edges);
    GoProp_SetF64(model, "EdgeSensitivity", sensitivity);
    kStatus status = kOK;
    for (k32s source = GO_DATA_SOURCE_TOP; source <= (opposite ? GO_DATA_SOURCE_BOTTOM : GO_DATA_SOURCE_TOP) && status == kOK; source++)
    {
        GoObject* edge = GoObj_Make(GoPartModelEdge, model);
        status = edge ? kOK : kERROR_MEMORY;
        if (edge)
        {
            GoProp_SetS64(edge, "ImageType", GoProp_S64(model, "ImageType", GO_IMAGE_TYPE_HEIGHTMAP));
            GoProp_SetS64(edge, "ImageSource", source);
            GoProp_SetS64(edge, "RemovedPointsLength", 0);
            status = GoList_Add(edges, edge);
            if (status != kOK)
            {
                kObject_Destroy(edge);
            }
        }
    }
    GoUnlock();
    return status == kOK ? kOK : kFAIL(status);
}

k64u GoSensor_PartMatchModelCount(kObject sensor)
{
    if (!kObj_Is(sensor, &xxGoSensor_type))
    {
        return 0;
    }
    GoLock();
    k64u count = GoSensor_PartModels(sensor)->count;
    GoUnlock();
    return count;
}

kObject GoSensor_PartMatchModelAt(kObject sensor, k64u index)
{
    return kObj_Is(sensor, &xxGoSensor_type) ? GoList_At(GoSensor_PartModels(sensor), index) : NULL;
}

kObject GoSensor_PartMatchModel(kObject sensor, const kChar* name)
{
    return kObj_Is(sensor, &xxGoSensor_type) ? GoSensor_FindPartModel(sensor, name) : NULL;
}

GO_TEXT(GoPartModel_Name, "Name")
GO_GET(k64f, GoPartModel_EdgeSensitivity, "EdgeSensitivity", F64)
GO_GET(k64f, GoPartModel_TransformedDataRegionX, "RegionX", F64)
GO_GET(k64f, GoPartModel_TransformedDataRegionY, "RegionY", F64)
GO_GET(k64f, GoPartModel_TransformedDataRegionZ, "RegionZ", F64)
GO_GET(k64f, GoPartModel_TransformedDataRegionWidth, "RegionWidth", F64)
GO_GET(k64f, GoPartModel_TransformedDataRegionLength, "RegionLength", F64)
GO_GET(k64f, GoPartModel_TransformedDataRegionHeight, "RegionHeight", F64)

k64u GoPartModel_EdgeCount(kObject model)
{
    if (!kObj_Is(model, &xxGoPartModel_type))
    {
        return 0;
    }
    GoLock();
    k64u count = GoObj_List(model, "Edges")->count;
    GoUnlock();
    return count;
}

kObject GoPartModel_EdgeAt(kObject model, k64u index)
{
    return kObj_Is(model, &xxGoPartModel_type) ? GoList_At(GoObj_List(model, "Edges"), index) : NULL;
}

GO_GET(k32s, GoPartModelEdge_ImageType, "ImageType", S64)
GO_GET(k32s, GoPartModelEdge_ImageSource, "ImageSource", S64)
GO_GET(k64u, GoPartModelEdge_RemovedPointsLength, "RemovedPointsLength", S64)
