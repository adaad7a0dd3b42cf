/* Stand-in for the sensor SDK (GoSdk32) and the sensors that the Valmerex.GoSdk wrappers load: the stored
 * settings of data sets and messages. Getters give the stored value (a default until set), setters store
 * it within the bounds that the limits give, and child objects are made once, with their type. */
#include "GoCore.h"
