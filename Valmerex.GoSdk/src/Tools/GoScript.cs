using Valmerex.Zen;
using Valmerex.Zen.Data;
using Valmerex.Zen.Utils.Internal;
using System;

namespace Valmerex.GoSdk.Tools
{
    /// <summary>
    /// A script tool.
    /// </summary>
    public class GoScript : GoTool
    {
        #region Properties

        /// <summary> See base class documentation.</summary>
        protected override KRefStyle InternalDefaultRefStyle => DefaultRefStyle;

        /// <summary>
        /// Static method returning a type representing the type of this object.
        /// </summary>
        public static KType KTypeId => new KType(Module1.xxGoScript_type());

        /// <summary>
        /// Gets the default <see cref="KRefStyle">reference style</see> of the class.
        /// </summary>
        /// <value>The default <see cref="KRefStyle">reference style</see> of the class.</value>
        public static KRefStyle DefaultRefStyle => KRefStyle.Internal;

        #endregion // Properties

        #region Constructor

        /// <summary>
        /// Initializes a new instance of <see cref="GoScript"/>.
        /// </summary>
        public GoScript(System.IntPtr handle) : base(handle) { }

        #endregion // Constructor

        #region Methods

        /// <summary>
        /// Sets the user script.
        /// </summary>
        /// <value>The code.</value>
        /// <remarks>
        /// The code for scripting the GoScript tool consists of lines of code separated by line-feed characters having hex values \x0A.
        /// </remarks>
        public unsafe string Code
        {
            // The property is write-only; the code cannot be read back through this wrapper.
            set
            {
                // The native string buffer exists only inside this using block and is released
                // when the block ends, including when Check throws.
                using (var kstring_value = new KString(value))
                {
                    // Check raises if the native side rejects the code, for example an empty or
                    // malformed script.
                    KInternalUtils.Check(Module1.GoScript_SetCode(Handle, kstring_value.CharPtr));
                }

                // Placed after the using block so the wrapper stays reachable through the whole
                // native call.
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Appends an output having the specified ID.
        /// </summary>
        /// <param name="id">The ID.</param>
        public void AddOutput(uint id)
        {
            // Check raises on a failing status, such as an ID the native side does not accept.
            KInternalUtils.Check(Module1.GoScript_AddOutput(Handle, id));
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Removes the output having the specified ID.
        /// </summary>
        /// <param name="id">The ID.</param>
        public void RemoveOutput(uint id)
        {
            // Check raises on a failing status, for instance when no output has this ID.
            KInternalUtils.Check(Module1.GoScript_RemoveOutput(Handle, id));
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Gets the number of outputs.
        /// </summary>
        /// <value>The count.</value>
        public long OutputCount
        {
            get
            {
                // The native unsigned count is cast to long for the public API.
                var ret = Module1.GoScript_OutputCount(Handle);
                GC.KeepAlive(this);
                return (long)ret;
            }
        }

        /// <summary>
        /// Gets the output, used for storing script results, at the specified index where index is between zero and <see cref="OutputCount"/> minus one.
        /// </summary>
        /// <param name="index">The zero-based index of the output to retrieve.</param>
        /// <returns>The output.</returns>
        public GoScriptOutput GetOutput(long index)
        {
            // The index is cast to ulong, so a negative index wraps to a huge value; valid indices
            // run from 0 to OutputCount minus 1.
            var ret = KInternalUtils.ToObject<GoScriptOutput>(Module1.GoScript_OutputAt(Handle, (ulong)index));
            GC.KeepAlive(this);
            return ret;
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoScript_AddOutput(IntPtr self, uint value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoScript_OutputAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoScript_OutputCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoScript_RemoveOutput(IntPtr self, uint value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoScript_SetCode(IntPtr self, sbyte* value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoScript_type")] internal static extern IntPtr xxGoScript_type();
    }
}
