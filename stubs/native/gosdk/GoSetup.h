/* Stand-in for the sensor SDK (GoSdk32) and the sensors that the Valmerex.GoSdk wrappers load: what the
 * scan setup gives other stand-in files (the data producer, the part models). */
#ifndef GO_SETUP_H
#define GO_SETUP_H

#include "GoCore.h"

/* Values shared with the wrappers' enum-like structs (GoOrientation, GoImageType, GoDataSource,
 * GoProfileGenerationType / GoSurfaceGenerationType). */
#define GO_ORIENTATION_STANDALONE 0
#define GO_ORIENTATION_OPPOSITE 1
#define GO_ORIENTATION_WIDE 2
#define GO_ORIENTATION_REVERSE 3

#define GO_IMAGE_TYPE_HEIGHTMAP 0
#define GO_IMAGE_TYPE_INTENSITY 1

#define GO_DATA_SOURCE_TOP 0
#define GO_DATA_SOURCE_BOTTOM 1

#define GO_GENERATION_CONTINUOUS 0
#define GO_GENERATION_FIXED_LENGTH 1
#define GO_GENERATION_VARIABLE_LENGTH 2
#define GO_GENERATION_ROTATIONAL 3

/* Properties of the setup (GoSensor_Setup) that describe one sensor's view, in mm: the active area
 * (x start and width, z start and height, in sensor coordinates), the spacing of profile points along
 * X and of profiles along Y, and the exposure (us). No wrapper sets them: they keep their defaults. */
#define GO_SETUP_ACTIVE_X "ActiveAreaX"
#define GO_SETUP_ACTIVE_WIDTH "ActiveAreaWidth"
#define GO_SETUP_ACTIVE_Z "ActiveAreaZ"
#define GO_SETUP_ACTIVE_HEIGHT "ActiveAreaHeight"
#define GO_SETUP_X_SPACING "XSpacing"
#define GO_SETUP_Y_SPACING "YSpacing"
#define GO_SETUP_EXPOSURE "Exposure"

kObject GoSetup_Layout(kObject setup);
kObject GoSetup_SurfaceGeneration(kObject setup);
kObject GoSetup_ProfileGeneration(kObject setup);

/* The layout's data region (mm) in system coordinates: the active area moved by the sensor's
 * transform (both roles' areas joined unless the orientation is standalone); its length is the
 * generation's length. XSpacingCount is the number of points a profile of the region holds. */
k64f GoLayout_TransformedDataRegionX(kObject layout);
k64f GoLayout_TransformedDataRegionY(kObject layout);
k64f GoLayout_TransformedDataRegionZ(kObject layout);
k64f GoLayout_TransformedDataRegionWidth(kObject layout);
k64f GoLayout_TransformedDataRegionLength(kObject layout);
k64f GoLayout_TransformedDataRegionHeight(kObject layout);
k64f GoLayout_XSpacingCount(kObject layout);
k64f GoLayout_YSpacingCount(kObject layout);

#endif
