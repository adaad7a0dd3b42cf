/* Stand-in for the sensor SDK (GoSdk32) and the sensors that the Valmerex.GoSdk wrappers load: the tool
 * types that the tools list offers, and the tools list, tool, measurement and feature state that the
 * other stand-in files share. */
#ifndef GO_TOOLS_H
#define GO_TOOLS_H

#include "GoCore.h"

/* A child object that a tool's wrapper class hands out (a measurement, a feature, a region or another
 * setting object): made once, with its type, under the name that its getter reads. */
typedef struct GoToolChild
{
    const char* name;
    kType type;
} GoToolChild;

/* A tool type that the stand-in offers: its GoToolType value, its option name, its type record and
 * its children (the list ends with a NULL name). */
typedef struct GoToolKind
{
    k32s toolType;
    const char* name;
    kType type;
    const GoToolChild* children;
} GoToolKind;

kSize GoToolKind_Count(void);
const GoToolKind* GoToolKind_At(kSize index);
/* The kind of a GoToolType value, or NULL when the stand-in does not offer it. */
const GoToolKind* GoToolKind_Find(k32s toolType);
/* The GoMeasurementType value of a measurement type record (or of its nearest base), or -1. */
k32s GoMeasurementKind_Of(kType type);

/* The tools of a GoTools object, and a tool's measurements and features, in order; each list holds
 * one reference per item. */
GoList* GoTools_Tools(kObject tools);
GoList* GoTool_Measurements(kObject tool);
GoList* GoTool_Features(kObject tool);

/* Makes a measurement of the type for a tool that is in a tools list, adds it to the tool's
 * measurements and gives it the lowest id that no measurement of that tools list has. With a name, the
 * measurement is also the tool's child of that name (its named getter returns it); without, the list
 * holds its only reference. Returns NULL when out of memory. */
kObject GoTool_NewMeasurement(kObject tool, const char* name, kType type);
/* The same for a feature; its TypeId is its position among the tool's features when it was made. */
kObject GoTool_NewFeature(kObject tool, const char* name, kType type);

#endif
