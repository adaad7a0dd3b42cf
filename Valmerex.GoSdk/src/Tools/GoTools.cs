using Valmerex.Zen;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;
using System;

namespace Valmerex.GoSdk.Tools
{
    /// <summary>
    /// A collection of tools and tool options.
    /// </summary>
    public class GoTools : KObject
    {
        #region Properties

        /// <summary> See base class documentation.</summary>
        protected override KRefStyle InternalDefaultRefStyle => DefaultRefStyle;

        /// <summary>
        /// Static method returning a type representing the type of this object.
        /// </summary>
        public static KType KTypeId => new KType(Module1.xxGoTools_type());

        /// <summary>
        /// Gets the default <see cref="KRefStyle">reference style</see> of the class.
        /// </summary>
        /// <value>The default <see cref="KRefStyle">reference style</see> of the class.</value>
        public static KRefStyle DefaultRefStyle => KRefStyle.Internal;

        #endregion // Properties

        #region Constructor

        /// <summary>
        /// Initializes a new instance of <see cref="GoTools"/>.
        /// </summary>
        public GoTools(System.IntPtr handle) : base(handle) { }

        #endregion // Constructor

        #region Methods

        /// <summary>
        /// Gets the number of tools.
        /// </summary>
        /// <value>The count.</value>
        public unsafe long ToolCount
        {
            // Tool order can change on the device, so this count is only a snapshot.
            get
            {
                // The native unsigned count is cast to long.
                var ret = Module1.GoTools_ToolCount(Handle);
                GC.KeepAlive(this);
                return (long)ret;
            }
        }

        /// <summary>
        /// Gets the tool at the specified index where <paramref name="index"/> is between zero and <see cref="ToolCount"/> minus one. Indices shift when any tool is inserted or removed.
        /// </summary>
        /// <param name="index">The zero-based index of the tool to retrieve. </param>
        /// <returns>The <see cref="GoTool">tool</see> to be retrieved.</returns>
        /// <remarks>
        /// It is recommend to treat indices as volatile as the device may re-arrange tools after updating them.
        /// </remarks>
        public unsafe GoTool GetTool(long index)
        {
            // A null handle, for example for an index past the end, gives null rather than an
            // exception.
            var tool = Module1.GoTools_ToolAt(Handle, (ulong)index);
            if (tool == null)
            {
                // Keeps this wrapper alive on the early return as well.
                GC.KeepAlive(this);
                return null;
            }

            // Picks the managed wrapper that matches the native tool's type; this can still be
            // null for an unrecognised type.
            return GetToolInstance(tool);
        }

        /// <summary>
        /// Adds a tool of the specified type.
        /// </summary>
        /// <param name="type">The type of the tool to add.</param>
        /// <returns>The <see cref="GoTool">tool</see> that was added.</returns>
        public unsafe GoTool AddTool(GoToolType type)
        {
            void* tool;
            KInternalUtils.Check(Module1.GoTools_AddTool(Handle, type.Value, &tool));

            // Picks the managed wrapper that matches the new tool's type, as GetTool does.
            return GetToolInstance(tool);
        }

        /// <summary>
        /// Moves the tool from the specified index to the new index where indices are between zero
        /// and <see cref="ToolCount"/> minus one.
        /// </summary>
        /// <param name="index">The zero-based index indicating the tool to move.</param>
        /// <param name="newIndex">The zero-based index indicating the new position for the tool.</param>
        /// <remarks>
        /// It is recommend to treat indices as volatile as the device may re-arrange tools after updating them.
        /// </remarks>
        public void MoveTool(long index, long newIndex)
        {
            // Both indices are cast to ulong, so negative values wrap; Check raises when the
            // native side rejects the move.
            KInternalUtils.Check(Module1.GoTools_MoveTool(Handle, (ulong)index, (ulong)newIndex));
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Removes the tool at the specified index where index is between zero and <see cref="ToolCount"/> minus one.
        /// </summary>
        /// <param name="index">The zero-based index of the tool to remove.</param>
        /// <remarks>
        /// It is recommend to treat indices as volatile as the device may re-arrange tools after updating them.
        /// </remarks>
        public void RemoveTool(long index)
        {
            // Removing a tool shifts every later index down by one.
            KInternalUtils.Check(Module1.GoTools_RemoveTool(Handle, (ulong)index));
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Removes all the tools.
        /// </summary>
        public void ClearTools()
        {
            // Check raises if the native side fails to clear the list.
            KInternalUtils.Check(Module1.GoTools_ClearTools(Handle));
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Finds a tool measurement with the specified ID.
        /// </summary>
        /// <param name="id">The ID.</param>
        /// <returns>The matched measurement.</returns>
        /// <remarks>
        /// IDs are constants defined for each measurement that unambiguously identify the measurement among all others.
        /// For example, one may load an application, find the one-and-only dimension measurement by its ID rather than having
        /// to retrieve the measurement based on static indices.
        ///</remarks>
        public unsafe GoMeasurement FindMeasurementById(uint id)
        {
            // The ID is looked up on the native side; null means no measurement has this ID.
            void* measurement = Module1.GoTools_FindMeasurementById(Handle, id);
            if (measurement == null)
            {
                // Keeps this wrapper alive on the early return as well.
                GC.KeepAlive(this);
                return null;
            }

            // Wraps the match in the managed measurement type that fits its native type.
            GoMeasurement retval = GoMeasurements.GetMeasurementInstance(measurement);
            GC.KeepAlive(this);
            return retval;
        }

        /// <summary>
        /// Assigns the measurement an unused ID.
        /// </summary>
        /// <param name="measurement">The measurement.</param>
        public unsafe void AssignMeasurementId(GoMeasurement measurement)
        {
            // Resolves the managed measurement to its native handle before the native call.
            void* measurement_handle = KInternalUtils.ToHandle(measurement);
            // The native side picks the unused ID; Check raises on failure.
            KInternalUtils.Check(Module1.GoTools_AssignMeasurementId(Handle, measurement_handle));
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Gets the number of tool options.
        /// </summary>
        /// <value>The count.</value>
        public unsafe long ToolOptionCount
        {
            get
            {
                // The native unsigned count is cast to long.
                var ret = Module1.GoTools_ToolOptionCount(Handle);
                GC.KeepAlive(this);
                return (long)ret;
            }
        }

        /// <summary>
        /// Gets the tool option at the given index where index is between zero and <see cref="ToolOptionCount"/> minus one.
        /// </summary>
        /// <param name="index">The zero-based index of the tool option to retrieve.</param>
        /// <returns>The <see cref="GoToolOption">tool option</see> to be retrieved.</returns>
        public unsafe GoToolOption GetToolOption(long index)
        {
            // The index is cast to ulong, so a negative index wraps to a huge value; valid indices
            // run from 0 to ToolOptionCount minus 1.
            var ret = KInternalUtils.ToObject<GoToolOption>(Module1.GoTools_ToolOptionAt(Handle, (ulong)index));
            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// Dispatches on the native type family first: surface, profile, range, script, then
        /// extension tools. The first kind-of match wins.
        /// </summary>
        internal unsafe GoTool GetToolInstance(void* tool)
        {
            // Surface tools are resolved further by GoSurfaceTools, which can return null for an
            // unlisted subtype.
            if (Module1.TypeIsKindOf(tool, Module1.xxGoSurfaceTool_type()) != 0)
            {
                var ret = GoSurfaceTools.GetSurfaceToolInstance(tool);
                GC.KeepAlive(this);
                return ret;
            }
            else if (Module1.TypeIsKindOf(tool, Module1.xxGoProfileTool_type()) != 0)
            {
                // Profile tools are resolved further by GoProfileTools.
                var ret = GoProfileTools.GetProfileToolInstance(tool);
                GC.KeepAlive(this);
                return ret;
            }
            else if (Module1.TypeIsKindOf(tool, Module1.xxGoRangeTool_type()) != 0)
            {
                // Range tools are resolved further by GoRangeTools.
                var ret = GoRangeTools.GetRangeToolInstance(tool);
                GC.KeepAlive(this);
                return ret;
            }
            else if (Module1.TypeIsKindOf(tool, Module1.xxGoScript_type()) != 0)
            {
                var ret = KInternalUtils.ToObject<GoScript>(tool);
                GC.KeepAlive(this);
                return ret;
            }
            else if (Module1.TypeIsKindOf(tool, Module1.xxGoExtTool_type()) != 0)
            {
                var ret = KInternalUtils.ToObject<GoExtTool>(tool);
                GC.KeepAlive(this);
                return ret;
            }
            
            // Returns null when the handle belongs to none of the known tool families.
            GC.KeepAlive(this);
            return null;
        }
        #endregion // Methods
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoTools_AssignMeasurementId(IntPtr self, void* value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoTools_ClearTools(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* GoTools_FindMeasurementById(IntPtr self, uint value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoTools_MoveTool(IntPtr self, ulong arg1, ulong arg2);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoTools_RemoveTool(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* GoTools_ToolAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoTools_ToolCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoTools_ToolOptionAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoTools_ToolOptionCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoExtTool_type")] internal static extern IntPtr xxGoExtTool_type();
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoProfileTool_type")] internal static extern IntPtr xxGoProfileTool_type();
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoRangeTool_type")] internal static extern IntPtr xxGoRangeTool_type();
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoSurfaceTool_type")] internal static extern IntPtr xxGoSurfaceTool_type();
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoTools_type")] internal static extern IntPtr xxGoTools_type();
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoTools_AddTool(IntPtr self, int arg1, void** arg2);
    }
}
