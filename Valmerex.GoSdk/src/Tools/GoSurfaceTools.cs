/*
 * Turns a raw native tool pointer into the managed surface tool wrapper that fits its native type.
 * GetSurfaceToolInstance asks the native library, through TypeIsKindOf, whether the pointer is of
 * each surface tool type in turn. On the first match it wraps the same pointer with ToObject.
 * GoTools.GetToolInstance calls it only after the pointer has already matched the general surface
 * tool type. The Module1 part below declares the native type functions this chain compares
 * against.
 */
using Valmerex.Zen;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.Tools
{
    /// <summary>
    /// Maps a native surface tool handle to the matching managed wrapper type.
    /// </summary>
    internal static class GoSurfaceTools
    {
        /// <summary>
        /// The checks run in order and the first kind-of match wins, so a type that derives from
        /// another listed type must be tested before its base. An unlisted surface type yields
        /// null.
        /// </summary>
        internal static unsafe GoSurfaceTool GetSurfaceToolInstance(void* tool)
        {
            // TypeIsKindOf gives nonzero when the object is of the given type or derives from it.
            // Each branch asks the native library for the type handle again on every call.
            if (Module1.TypeIsKindOf(tool, Module1.xxGoSurfaceBox_type()) != 0)
            {
                // Wraps the same native pointer and does not copy it. The generic type must be the
                // one tested just above, so the wrapper's native calls hit an object of the
                // matching type.
                return KInternalUtils.ToObject<GoSurfaceBox>(tool);
            }
            else if (Module1.TypeIsKindOf(tool, Module1.xxGoSurfaceCountersunkHole_type()) != 0)
            {
                return KInternalUtils.ToObject<GoSurfaceCountersunkHole>(tool);
            }
            else if (Module1.TypeIsKindOf(tool, Module1.xxGoSurfaceDim_type()) != 0)
            {
                return KInternalUtils.ToObject<GoSurfaceDim>(tool);
            }
            else if (Module1.TypeIsKindOf(tool, Module1.xxGoSurfaceEllipse_type()) != 0)
            {
                return KInternalUtils.ToObject<GoSurfaceEllipse>(tool);
            }
            else if (Module1.TypeIsKindOf(tool, Module1.xxGoSurfaceHole_type()) != 0)
            {
                return KInternalUtils.ToObject<GoSurfaceHole>(tool);
            }
            else if (Module1.TypeIsKindOf(tool, Module1.xxGoSurfaceOpening_type()) != 0)
            {
                return KInternalUtils.ToObject<GoSurfaceOpening>(tool);
            }
            else if (Module1.TypeIsKindOf(tool, Module1.xxGoSurfacePlane_type()) != 0)
            {
                return KInternalUtils.ToObject<GoSurfacePlane>(tool);
            }
            else if (Module1.TypeIsKindOf(tool, Module1.xxGoSurfacePosition_type()) != 0)
            {
                return KInternalUtils.ToObject<GoSurfacePosition>(tool);
            }
            else if (Module1.TypeIsKindOf(tool, Module1.xxGoSurfaceStud_type()) != 0)
            {
                // The type function for this branch is declared in the Module1 part next to
                // GoSurfaceStud, not in the list below.
                return KInternalUtils.ToObject<GoSurfaceStud>(tool);
            }
            else if (Module1.TypeIsKindOf(tool, Module1.xxGoSurfaceVolume_type()) != 0)
            {
                // Volume is the last type tested, so it is reached only after every other listed
                // surface type has failed to match.
                return KInternalUtils.ToObject<GoSurfaceVolume>(tool);
            }

            // Reached when the handle matches none of the listed surface tool types.
            return null;
        }
    }
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen;
    using Valmerex.Zen.Utils.Internal;

    unsafe partial class Module1
    {
        /// <summary>
        /// Bound to kObject_Is in kApi32 rather than GoSdk32. It takes the tool as a void* so the
        /// pointer passes through unchanged, and it takes the type as the IntPtr returned by the
        /// _type functions.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="kObject_Is")] internal static extern int TypeIsKindOf(void* self, IntPtr value);
        /// <summary>
        /// Each EntryPoint binds the managed name to the native export that returns that tool's
        /// type handle. These handles are the only values TypeIsKindOf is compared with in
        /// GetSurfaceToolInstance.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoSurfaceBox_type")] internal static extern IntPtr xxGoSurfaceBox_type();
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoSurfaceCountersunkHole_type")] internal static extern IntPtr xxGoSurfaceCountersunkHole_type();
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoSurfaceDim_type")] internal static extern IntPtr xxGoSurfaceDim_type();
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoSurfaceEllipse_type")] internal static extern IntPtr xxGoSurfaceEllipse_type();
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoSurfaceHole_type")] internal static extern IntPtr xxGoSurfaceHole_type();
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoSurfaceOpening_type")] internal static extern IntPtr xxGoSurfaceOpening_type();
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoSurfacePlane_type")] internal static extern IntPtr xxGoSurfacePlane_type();
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoSurfacePosition_type")] internal static extern IntPtr xxGoSurfacePosition_type();
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoSurfaceVolume_type")] internal static extern IntPtr xxGoSurfaceVolume_type();
    }
}
