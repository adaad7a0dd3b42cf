using System;
using System.Runtime.InteropServices;
using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.Zen.Data;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.Tools
{
    /// <summary>
    /// Tool data output object
    /// </summary>
    public unsafe class GoExtToolDataOutput : KObject
    {
        /// <inheritdoc />
        protected override KRefStyle InternalDefaultRefStyle { get { var _ret = DefaultRefStyle; GC.KeepAlive(this); return _ret; } }

        /// <summary>
        /// Constant type id for this type.
        /// </summary>
        public static KType KTypeId { get { var _ret = new IntPtr(*Module1.__imp_xxGoExtToolDataOutput_type); return new KType(_ret); } }

        /// <summary>
        /// Constant default reference style for this type.
        /// </summary>
        public static KRefStyle DefaultRefStyle { get { return KRefStyle.Shared; } }

        /// <summary>
        /// Initialize a new instance of the <see cref="GoExtToolDataOutput" /> class
        /// </summary>
        /// <param name="handle">Handle of the existing native object instance.</param>
        public GoExtToolDataOutput(IntPtr handle)
                            : base(handle)
        {
        }

        /// <summary>
        /// Gets or sets the unique identifier for the output.
        /// 
        /// This value is displayed to the user.
        /// </summary>
        public int Id
        {
            // KeepAlive keeps the handle valid until the id has been read.
            get { var _ret = Module1.GoExtToolDataOutput_Id(Handle); GC.KeepAlive(this); return _ret; }
            // Check turns a rejected id, for example a duplicate, into an exception instead of
            // ignoring it.
            set { KInternalUtils.Check(Module1.GoExtToolDataOutput_SetId(Handle, value)); GC.KeepAlive(this); }
        }

        /// <summary>
        /// Gets or sets the output name.
        /// 
        /// This name is displayed to the user. It should be a short string that
        /// names the output (e.g., "x-value") but does not include unit specifiers.
        /// </summary>
        public string Name
        {
            // The name is copied from native text into a managed string.
            get { var _ret = KInternalUtils.TextToString(Module1.GoExtToolDataOutput_Name(Handle)); GC.KeepAlive(this); return _ret; }
            // The value is copied into a temporary KString whose char pointer is passed to the
            // native call. It is disposed only after the call, because freeing it earlier would
            // leave the pointer dangling, and if Check throws it is not disposed.
            set { KString K_local_value = null; sbyte* local_value; {K_local_value = new KString(value); local_value = K_local_value.CharPtr;} KInternalUtils.Check(Module1.GoExtToolDataOutput_SetName(Handle, local_value)); K_local_value.Dispose(); GC.KeepAlive(this); }
        }

        /// <summary>
        /// Gets or sets the indication of whether the output is used.
        /// 
        /// When disabled, the output is sent undefined values.
        /// </summary>
        public bool Enabled
        {
            // The one-byte native flag is mapped to a managed bool by ToBool.
            [return: MarshalAs(UnmanagedType.U1)]
            get { var _ret = KInternalUtils.ToBool(Module1.GoExtToolDataOutput_Enabled(Handle)); GC.KeepAlive(this); return _ret; }
            // Only 1 or 0 is sent to the native side, and a disabled output receives undefined
            // values.
            [param: MarshalAs(UnmanagedType.U1)]
            set { KInternalUtils.Check(Module1.GoExtToolDataOutput_SetEnable(Handle, value ? (sbyte)1 : (sbyte)0)); GC.KeepAlive(this); }
        }

        /// <summary>
        /// Gets the output type.
        /// 
        /// This value is read-only.
        /// </summary>
        public GoDataType DataType
        {
            // The native enum value is stored as an int inside a new GoDataType wrapper.
            get { var _ret = new GoDataType(); var _ret2 = Module1.GoExtToolDataOutput_DataType(Handle); _ret.Value = (int)_ret2; GC.KeepAlive(this); return _ret; }
        }

        /// <summary>
        /// Gets the output type as a string.
        /// 
        /// The returned value is used in a generic procedure to determine the
        /// typeid of an instance of this class.  It is not displayed directly.
        /// 
        /// This value is read-only.
        /// </summary>
        public string Type
        {
            // This returns a type name string used to look up a type id and is not shown to the
            // user.
            get { var _ret = KInternalUtils.TextToString(Module1.GoExtToolDataOutput_Type(Handle)); GC.KeepAlive(this); return _ret; }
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoExtToolDataOutput_DataType(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoExtToolDataOutput_Enabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoExtToolDataOutput_Id(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern sbyte* GoExtToolDataOutput_Name(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoExtToolDataOutput_SetEnable(IntPtr self, sbyte value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoExtToolDataOutput_SetId(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoExtToolDataOutput_SetName(IntPtr self, sbyte* value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern sbyte* GoExtToolDataOutput_Type(IntPtr self);
        internal static unsafe void** __imp_xxGoExtToolDataOutput_type = (void**)-1;
    }
}
