using System;
using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.Zen.Data;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.Tools
{
    /// <summary>
    /// Feature parameter
    /// </summary>
    public unsafe class GoExtParamFeature : GoExtParam
    {
        /// <inheritdoc />
        protected override KRefStyle InternalDefaultRefStyle { get { var _ret = DefaultRefStyle; GC.KeepAlive(this); return _ret; } }

        /// <summary>
        /// Constant type id for this type.
        /// </summary>
        public static KType KTypeId { get { var _ret = new IntPtr(*Module1.__imp_xxGoExtParamFeature_type); return new KType(_ret); } }

        /// <summary>
        /// Constant default reference style for this type.
        /// </summary>
        public static KRefStyle DefaultRefStyle { get { return KRefStyle.Shared; } }

        /// <summary>
        /// Initialize a new instance of the <see cref="GoExtParamFeature" /> class
        /// </summary>
        /// <param name="handle">Handle of the existing native object instance.</param>
        public GoExtParamFeature(IntPtr handle)
                            : base(handle)
        {
        }

        /// <summary>
        /// Gets or sets the feature type id
        /// </summary>
        public int FeatureId
        {
            // GC.KeepAlive keeps this wrapper reachable until the native call has returned, so a
            // finalizer cannot release the handle while it is still in use.
            get { var _ret = Module1.GoExtParamFeature_FeatureId(Handle); GC.KeepAlive(this); return _ret; }
            // A nonzero status from the native setter is turned into an exception by Check, so a
            // rejected feature id never fails silently.
            set { KInternalUtils.Check(Module1.GoExtParamFeature_SetFeatureId(Handle, value)); GC.KeepAlive(this); }
        }

        /// <summary>
        /// Gets minimum value (inclusive) for the feature field
        /// </summary>
        public int ValueMin
        {
            // ValueMin and ValueMax are both inclusive bounds, so a range of 0 to 3 allows four
            // values.
            get { var _ret = Module1.GoExtParamFeature_ValueMin(Handle); GC.KeepAlive(this); return _ret; }
        }

        /// <summary>
        /// Gets maximum value (inclusive) for the feature field
        /// </summary>
        public int ValueMax
        {
            get { var _ret = Module1.GoExtParamFeature_ValueMax(Handle); GC.KeepAlive(this); return _ret; }
        }

        /// <summary>
        /// Gets the number of options in the feature field
        /// </summary>
        public UInt64 OptionCount
        {
            // OptionCount is unsigned while the index methods take a signed Int64, so callers must
            // convert when looping from 0 to OptionCount - 1.
            get { var _ret = Module1.GoExtParamFeature_OptionCount(Handle); GC.KeepAlive(this); return _ret; }
        }

        /// <summary>
        /// Gets the option value at the specified index in the feature field
        /// </summary>
        /// <param name="index">Index (from 0 to OptionCount -1)</param>
        public int GetOption(Int64 index)
        {
            // A negative index is cast to UInt64 and wraps to a huge value, for example -1 becomes
            // 18446744073709551615, so it never reads as a small valid index.
            var _ret = Module1.GoExtParamFeature_OptionValueAt(Handle, (UInt64)index); GC.KeepAlive(this); return _ret;
        }

        /// <summary>
        /// Gets the option description at the specified index in the feature field
        /// </summary>
        /// <param name="index">Index (from 0 to OptionCount -1)</param>
        public string GetOptionDescription(Int64 index)
        {
            // The native text is copied into a managed string before KeepAlive, so the returned
            // string does not depend on this object staying alive.
            var _ret = KInternalUtils.TextToString(Module1.GoExtParamFeature_OptionDescriptionAt(Handle, (UInt64)index)); GC.KeepAlive(this); return _ret;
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoExtParamFeature_FeatureId(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoExtParamFeature_OptionCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern sbyte* GoExtParamFeature_OptionDescriptionAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoExtParamFeature_OptionValueAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoExtParamFeature_SetFeatureId(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoExtParamFeature_ValueMax(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoExtParamFeature_ValueMin(IntPtr self);
        internal static unsafe void** __imp_xxGoExtParamFeature_type = (void**)-1;
    }
}
