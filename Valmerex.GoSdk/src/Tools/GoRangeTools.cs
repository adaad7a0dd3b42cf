/*
 * Maps a raw native tool pointer to a GoRangePosition or GoRangeThickness wrapper, testing in that
 * order. It returns null when the pointer matches neither type id.
 */
using Valmerex.Zen;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.Tools
{ // gen: class namespace

  internal static class GoRangeTools
  {

    internal static unsafe GoRangeTool GetRangeToolInstance(void* tool)
    {
      unsafe
      {
        // gen: type_check

        if (KInternalUtils.IsOfType(tool, GoRangePosition.KTypeId))
        {
          return KInternalUtils.ToObject<GoRangePosition>(tool);
        }
        if (KInternalUtils.IsOfType(tool, GoRangeThickness.KTypeId))
        {
          return KInternalUtils.ToObject<GoRangeThickness>(tool);
        }
        return null;
      }
    }
  }
}
