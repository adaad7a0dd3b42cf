/* Stand-in for the native platform library (kApi32) that the Valmerex.Zen wrappers load: the type records
 * of value types that container items use. */
#include "kApiCore.h"

kDefineValueType(k32s, sizeof(k32s))
