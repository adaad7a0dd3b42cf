using System;
using System.Runtime.InteropServices;

using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.Tools
{
    /// <summary>
    /// Base class for the 2D profile tools.
    /// </summary>
    public abstract class GoProfileTool : GoTool
    {
        protected override KRefStyle InternalDefaultRefStyle
        {
            get
            {
                KRefStyle ret = DefaultRefStyle;

                // Keeps the wrapper reachable until the getter returns, following the same pattern
                // as the derived tools.
                GC.KeepAlive(this);

                return ret;
            }
        }

        public static KType KTypeId
        {
            get
            {
                // Each read builds a new KType from the native profile-tool type identifier.
                // Derived tools hide this with their own KTypeId.
                return new KType(Module1.xxGoProfileTool_type());
            }
        }

        public static KRefStyle DefaultRefStyle { get { return default(KRefStyle); } }

        /// <summary>
        /// Wraps a native tool handle that already exists. The handle's lifetime is tied to this
        /// wrapper.
        /// </summary>
        public GoProfileTool(IntPtr handle) : base(handle){}

        /// <summary>
        /// Creates the wrapper through the base parameterless constructor. No handle is passed in
        /// here.
        /// </summary>
        public GoProfileTool() : base() { }

        /// <summary>
        /// Sets the stream for a feature extraction.
        /// </summary>
        /// <remarks>
        /// This is the source of profile ("zmm") data for the tool. The valid selection options can be determined
        /// using the <see cref="StreamOptionCount"/> property.
        /// </remarks>
        public GoDataStream Stream
        {
            set
            {
                // The managed value is cast straight to the native stream type, so it must be one
                // of the options counted by StreamOptionCount. A rejected status from the native
                // call is handed to Check instead of being silently dropped.
                KInternalUtils.Check(Module1.GoProfileTool_SetStream(this.Handle, (global::GoDataStream)value));

                // Called after the native call so the garbage collector cannot finalize this
                // wrapper and release Handle while the native call is still using it.
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Gets a count of valid stream options from which a choice may be made.
        /// </summary>
        public long StreamOptionCount
        {
            get
            {
                // The native count is widened to long. Valid stream choices are indexed from zero
                // to this value minus one.
                var ret = (long)Module1.GoProfileTool_StreamOptionCount(this.Handle);

                GC.KeepAlive(this);

                return ret;
            }
        }

        /// <summary>
        /// Determines the profile data source for a feature extraction.
        /// </summary>
        public GoDataSource Source
        {
            get
            {
                GoDataSource ret = default(GoDataSource);
                // Only the Value field is filled in from native code; the rest of the struct keeps
                // its default.
                ret.Value = Module1.GoProfileTool_Source(this.Handle);

                GC.KeepAlive(this);

                return ret;
            }

            set
            {
                // Only the raw Value crosses to native code. A source outside the listed options
                // is reported through Check.
                KInternalUtils.Check(Module1.GoProfileTool_SetSource(this.Handle, value.Value));

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Counts the valid sources from which an appropriate source must be chosen.
        /// </summary>
        public long SourceOptionCount
        {
            get
            {
                // The upper bound, exclusive, for the index passed to GetSourceOption. For
                // example, a count of 3 allows indices 0, 1 and 2.
                var ret = (long) Module1.GoProfileTool_SourceOptionCount(this.Handle);

                GC.KeepAlive(this);

                return ret;
            }
        }

        /// <summary>
        /// Retrieves the element of the <see cref="GoDataSource"/> valid sources for this tool by index.
        /// </summary>
        /// <returns>Profile data source from which to extract the feature.</returns>
        public GoDataSource GetSourceOption(long index)
        {
            GoDataSource ret = default(GoDataSource);
            // The long index is reinterpreted as ulong, so a negative index becomes a very large
            // value; for example, -1 becomes 18446744073709551615. Any range check happens
            // natively, not here.
            ret.Value = Module1.GoProfileTool_SourceOptionAt(this.Handle, (ulong)index);

            // Keeps the wrapper reachable until the native lookup has returned.
            GC.KeepAlive(this);

            return ret;
        }

        /// <summary>
        /// Counts the valid X anchors for this tool. This is important when choosing a parent dimension.
        /// </summary>
        public long XAnchorOptionCount
        {
            get
            {
                // The upper bound, exclusive, for GetXAnchorOptionAt.
                var ret = (long)Module1.GoProfileTool_XAnchorOptionCount(this.Handle);

                GC.KeepAlive(this);

                return ret;
            }
        }

        /// <summary>
        /// Retrieves the element of the X anchors supported by this tool by index.
        /// </summary>
        /// <param name="index">The index of the X anchor that is needed.</param>
        public virtual uint GetXAnchorOptionAt(long index)
        {
            // As with source options, the long index is cast to ulong, so a negative value wraps
            // to a very large index before it reaches native code.
            var ret = Module1.GoProfileTool_XAnchorOptionAt(this.Handle, (ulong)index);

            GC.KeepAlive(this);

            return ret;
        }

        /// <summary>
        /// Gets or sets the X anchor point of the tool for the tool's calculation.
        /// </summary>
        public int XAnchor
        {
            get
            {
                // The value read here is the native anchor identifier. Compare it against the
                // values returned by GetXAnchorOptionAt.
                var ret = Module1.GoProfileTool_XAnchor(this.Handle);

                GC.KeepAlive(this);

                return ret;
            }

            set
            {
                // A value the native side rejects is reported through Check rather than being
                // applied.
                KInternalUtils.Check(Module1.GoProfileTool_SetXAnchor(this.Handle, value));

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Determines if a <see cref="GoProfileTool.XAnchor"/> is to be used for this tool.
        /// </summary>
        public bool XAnchorEnabled
        {
            // The getter's return value is marshalled as a single byte, so only a one-byte true or
            // false crosses the interop boundary.
            [return:MarshalAs(UnmanagedType.U1)]
            get
            {
                // The native flag is converted to a bool by ToBool instead of a direct cast. This
                // property is read-only because the native side decides whether anchoring applies.
                bool ret = KInternalUtils.ToBool(Module1.GoProfileTool_XAnchorEnabled(this.Handle));

                GC.KeepAlive(this);

                return ret;
            }
        }


        /// <summary>
        /// Counts the valid Z anchors for this tool. This is important when choosing a parent dimension.
        /// </summary>
        public long ZAnchorOptionCount
        {
            get
            {
                // The upper bound, exclusive, for GetZAnchorOptionAt.
                var ret = (long)Module1.GoProfileTool_ZAnchorOptionCount(this.Handle);

                GC.KeepAlive(this);

                return ret;
            }
        }

        /// <summary>
        /// Retrieves the element of the Z anchors supported by this tool by index.
        /// </summary>
        /// <param name="index">The index of the Z anchor that is needed.</param>
        public virtual uint GetZAnchorOptionAt(long index)
        {
            // The long index is cast to ulong, so a negative value wraps to a very large index
            // before it reaches native code.
            var ret = Module1.GoProfileTool_ZAnchorOptionAt(this.Handle, (ulong)index);

            GC.KeepAlive(this);

            return ret;
        }

        /// <summary>
        /// Gets or sets the Z anchor point of the tool for the tool's calculation.
        /// </summary>
        public int ZAnchor
        {
            get
            {
                // The value read here is the native anchor identifier. Compare it against the
                // values returned by GetZAnchorOptionAt.
                var ret = Module1.GoProfileTool_ZAnchor(this.Handle);

                GC.KeepAlive(this);

                return ret;
            }

            set
            {
                // A value the native side rejects is reported through Check rather than being
                // applied.
                KInternalUtils.Check(Module1.GoProfileTool_SetZAnchor(this.Handle, value));

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Determines if a <see cref="GoProfileTool.ZAnchor"/> is to be used for this tool.
        /// </summary>
        public bool ZAnchorEnabled
        {
            [return:MarshalAs(UnmanagedType.U1)]
            get
            {
                // This property is read-only because only the native side decides whether the Z
                // anchor is used.
                bool ret = KInternalUtils.ToBool(Module1.GoProfileTool_ZAnchorEnabled(this.Handle));

                GC.KeepAlive(this);

                return ret;
            }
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileTool_SetSource(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileTool_SetStream(IntPtr self, global::GoDataStream value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileTool_SetXAnchor(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileTool_SetZAnchor(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileTool_Source(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileTool_SourceOptionAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoProfileTool_SourceOptionCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoProfileTool_StreamOptionCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileTool_XAnchor(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoProfileTool_XAnchorEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoProfileTool_XAnchorOptionAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoProfileTool_XAnchorOptionCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileTool_ZAnchor(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoProfileTool_ZAnchorEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoProfileTool_ZAnchorOptionAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoProfileTool_ZAnchorOptionCount(IntPtr self);
    }
}
