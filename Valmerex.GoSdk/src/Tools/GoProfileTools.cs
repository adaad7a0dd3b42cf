/*
 * Turns a raw native tool pointer into the matching managed profile-tool wrapper. The single
 * method checks the pointer against the type id of each profile tool class, one after another. It
 * wraps the pointer as the class of the first check that passes. A pointer that passes none of the
 * checks yields null.
 */
using Valmerex.Zen;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.Tools
{ // gen: class namespace

  internal static class GoProfileTools
  {

    internal static unsafe GoProfileTool GetProfileToolInstance(void* tool)
    {
      unsafe
      {
        // gen: type_check

        if (KInternalUtils.IsOfType(tool, GoProfileArea.KTypeId))
        {
          // The checks run top to bottom and return at the first match. If one pointer could pass
          // more than one check, its place in this chain decides which wrapper the caller gets.
          return KInternalUtils.ToObject<GoProfileArea>(tool);
        }
        if (KInternalUtils.IsOfType(tool, GoProfileBox.KTypeId))
        {
          return KInternalUtils.ToObject<GoProfileBox>(tool);
        }
        if (KInternalUtils.IsOfType(tool, GoProfileBridgeValue.KTypeId))
        {
          return KInternalUtils.ToObject<GoProfileBridgeValue>(tool);
        }
        if (KInternalUtils.IsOfType(tool, GoProfileCircle.KTypeId))
        {
          return KInternalUtils.ToObject<GoProfileCircle>(tool);
        }
        if (KInternalUtils.IsOfType(tool, GoProfileDim.KTypeId))
        {
          return KInternalUtils.ToObject<GoProfileDim>(tool);
        }
        if (KInternalUtils.IsOfType(tool, GoProfileGroove.KTypeId))
        {
          return KInternalUtils.ToObject<GoProfileGroove>(tool);
        }
        if (KInternalUtils.IsOfType(tool, GoProfileIntersect.KTypeId))
        {
          return KInternalUtils.ToObject<GoProfileIntersect>(tool);
        }
        if (KInternalUtils.IsOfType(tool, GoProfileLine.KTypeId))
        {
          return KInternalUtils.ToObject<GoProfileLine>(tool);
        }
        if (KInternalUtils.IsOfType(tool, GoProfilePanel.KTypeId))
        {
          return KInternalUtils.ToObject<GoProfilePanel>(tool);
        }
        if (KInternalUtils.IsOfType(tool, GoProfileRoundCorner.KTypeId))
        {
          return KInternalUtils.ToObject<GoProfileRoundCorner>(tool);
        }
        if (KInternalUtils.IsOfType(tool, GoProfilePosition.KTypeId))
        {
          return KInternalUtils.ToObject<GoProfilePosition>(tool);
        }
        if (KInternalUtils.IsOfType(tool, GoProfileStrip.KTypeId))
        {
          return KInternalUtils.ToObject<GoProfileStrip>(tool);
        }
        if (KInternalUtils.IsOfType(tool, GoProfileXLine.KTypeId))
        {
          return KInternalUtils.ToObject<GoProfileXLine>(tool);
        }
        // A tool of any type not listed above comes back as null rather than as an exception, so
        // callers have to test the result before using it.
        return null;
      }
    }
  }
}
