/*
 * Wraps a native profile panel tool for .NET by forwarding the inherited Handle to GoSdk32 exports
 * declared in the Module1 partial below. Two settings travel by value: the maximum gap width as a
 * double, and the reference edge side as an int carried inside a GoProfilePanelSide. Their setters
 * pass the native int result to KInternalUtils.Check. The left and right edges and the gap, flush,
 * surface angle and per-side X and Z measurements are read-only pointers that
 * KInternalUtils.ToObject turns into managed wrappers. Every accessor calls GC.KeepAlive(this)
 * after its native call.
 */
using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.Tools
{
    /// <summary>
    /// Represents the GoProfilePanel tool.
    /// </summary>
    public class GoProfilePanel : GoProfileTool
    {
        /// <summary>K-Api default ref style</summary>
        protected override KRefStyle InternalDefaultRefStyle => DefaultRefStyle;

        /// <summary>K-Api type identifier</summary>
        public static KType KTypeId => new KType(Module1.GoProfilePanel_Type());

        /// <summary>Default ref style</summary>
        public static KRefStyle DefaultRefStyle => KRefStyle.None;

        /// <summary>
        /// Creates the wrapper for a native handle.
        /// </summary>
        /// <param name="handle">Native handle</param>
        public GoProfilePanel(System.IntPtr handle) : base(handle)
        {
        }

        #region Getter/Setter

        /// <summary>
        /// Indicates max. gap width in a profile panel.
        /// </summary>
        public double MaxGapWidth
        {
            // MaxGapWidth is a plain double: the native value is returned as is, with no
            // conversion or range check on this side.
            get
            {
                double val = Module1.GoProfilePanel_MaxGapWidth(Handle);
                System.GC.KeepAlive(this);
                return val;
            }
            set
            {
                // The double goes to the native setter unchanged, with no range check made here.
                // The native int result then goes to KInternalUtils.Check.
                KInternalUtils.Check(Module1.GoProfilePanel_SetMaxGapWidth(Handle,value));
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Indicates reference edge side.
        /// </summary>
        public GoProfilePanelSide RefEdgeSide
        {
            // The side crosses the native boundary as a raw int, and the getter rebuilds the
            // managed GoProfilePanelSide from it.
            get
            {
                // A fresh GoProfilePanelSide is created and its Value is overwritten with the
                // native int. The result therefore holds exactly what the native side returned,
                // with no mapping or validation here.
                var result = new GoProfilePanelSide();
                int temp = Module1.GoProfilePanel_RefEdgeSide(Handle);
                result.Value = temp;
                System.GC.KeepAlive(this);
                return result;
            }
            set
            {
                // Mirror of the getter: the Value of the passed GoProfilePanelSide is unpacked
                // into an int for the native call.
                int tempValue;
                {
                    GoProfilePanelSide val = value;
                    // Whatever int Value holds is sent as is, so the native setter receives it
                    // without any check on this side.
                    tempValue = val.Value;
                }
                // The setter's native int result is passed to KInternalUtils.Check, while the
                // getter's int is used directly as data.
                KInternalUtils.Check(Module1.GoProfilePanel_SetRefEdgeSide(Handle,tempValue));
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Left edge
        /// </summary>
        public GoProfileEdge LeftEdge
        {
            get
            {
                // The left edge and the right edge below share the GoProfileEdge wrapper type but
                // come from different exports.
                GoProfileEdge val = KInternalUtils.ToObject<GoProfileEdge>(Module1.GoProfilePanel_LeftEdge(Handle));
                System.GC.KeepAlive(this);
                return val;
            }
        }




        /// <summary>
        /// Right edge
        /// </summary>
        public GoProfileEdge Right
        {
            // This property is named Right, but it reads GoProfilePanel_RightEdge, the counterpart
            // of the export behind LeftEdge.
            get
            {
                GoProfileEdge val = KInternalUtils.ToObject<GoProfileEdge>(Module1.GoProfilePanel_RightEdge(Handle));
                System.GC.KeepAlive(this);
                return val;
            }
        }




        /// <summary>
        /// Gap measurement
        /// </summary>
        public GoProfilePanelGap GapMeasurement
        {
            get
            {
                // Gap and flush are the overall measurements. The per-side X, Z and surface angle
                // measurements that follow each come from their own export and are wrapped in
                // their own type.
                GoProfilePanelGap val = KInternalUtils.ToObject<GoProfilePanelGap>(Module1.GoProfilePanel_GapMeasurement(Handle));
                System.GC.KeepAlive(this);
                return val;
            }
        }




        /// <summary>
        /// Flush measurement
        /// </summary>
        public GoProfilePanelFlush FlushMeasurement
        {
            get
            {
                GoProfilePanelFlush val = KInternalUtils.ToObject<GoProfilePanelFlush>(Module1.GoProfilePanel_FlushMeasurement(Handle));
                System.GC.KeepAlive(this);
                return val;
            }
        }




        /// <summary>
        /// Left flush X measurement
        /// </summary>
        public GoProfilePanelLeftFlushX LeftFlushXMeasurement
        {
            get
            {
                GoProfilePanelLeftFlushX val = KInternalUtils.ToObject<GoProfilePanelLeftFlushX>(Module1.GoProfilePanel_LeftFlushXMeasurement(Handle));
                System.GC.KeepAlive(this);
                return val;
            }
        }




        /// <summary>
        /// Left flush Z measurement
        /// </summary>
        public GoProfilePanelLeftFlushZ LeftFlushZMeasurement
        {
            get
            {
                GoProfilePanelLeftFlushZ val = KInternalUtils.ToObject<GoProfilePanelLeftFlushZ>(Module1.GoProfilePanel_LeftFlushZMeasurement(Handle));
                System.GC.KeepAlive(this);
                return val;
            }
        }




        /// <summary>
        /// Left gap X measurement
        /// </summary>
        public GoProfilePanelLeftGapX LeftGapXMeasurement
        {
            get
            {
                GoProfilePanelLeftGapX val = KInternalUtils.ToObject<GoProfilePanelLeftGapX>(Module1.GoProfilePanel_LeftGapXMeasurement(Handle));
                System.GC.KeepAlive(this);
                return val;
            }
        }




        /// <summary>
        /// Left gap Z measurement
        /// </summary>
        public GoProfilePanelLeftGapZ LeftGapZMeasurement
        {
            get
            {
                GoProfilePanelLeftGapZ val = KInternalUtils.ToObject<GoProfilePanelLeftGapZ>(Module1.GoProfilePanel_LeftGapZMeasurement(Handle));
                System.GC.KeepAlive(this);
                return val;
            }
        }




        /// <summary>
        /// Left surface angle measurement
        /// </summary>
        public GoProfilePanelLeftSurfaceAngle LeftSurfaceAngleMeasurement
        {
            get
            {
                // There are surface angle measurements for both sides; this getter uses the
                // left-side export.
                GoProfilePanelLeftSurfaceAngle val = KInternalUtils.ToObject<GoProfilePanelLeftSurfaceAngle>(Module1.GoProfilePanel_LeftSurfaceAngleMeasurement(Handle));
                System.GC.KeepAlive(this);
                return val;
            }
        }




        /// <summary>
        /// Right flush Z measurement
        /// </summary>
        public GoProfilePanelRightFlushZ RightFlushZMeasurement
        {
            get
            {
                // The right-side measurements start here, and each is fetched and wrapped the same
                // way as the left-side ones.
                GoProfilePanelRightFlushZ val = KInternalUtils.ToObject<GoProfilePanelRightFlushZ>(Module1.GoProfilePanel_RightFlushZMeasurement(Handle));
                System.GC.KeepAlive(this);
                return val;
            }
        }




        /// <summary>
        /// Right gap X measurement
        /// </summary>
        public GoProfilePanelRightGapX RightGapXMeasurement
        {
            get
            {
                GoProfilePanelRightGapX val = KInternalUtils.ToObject<GoProfilePanelRightGapX>(Module1.GoProfilePanel_RightGapXMeasurement(Handle));
                System.GC.KeepAlive(this);
                return val;
            }
        }




        /// <summary>
        /// Right gap Z measurement
        /// </summary>
        public GoProfilePanelRightGapZ RightGapZMeasurement
        {
            get
            {
                GoProfilePanelRightGapZ val = KInternalUtils.ToObject<GoProfilePanelRightGapZ>(Module1.GoProfilePanel_RightGapZMeasurement(Handle));
                System.GC.KeepAlive(this);
                return val;
            }
        }




        /// <summary>
        /// Right surface angle measurement
        /// </summary>
        public GoProfilePanelRightSurfaceAngle RightSurfaceAngleMeasurement
        {
            get
            {
                GoProfilePanelRightSurfaceAngle val = KInternalUtils.ToObject<GoProfilePanelRightSurfaceAngle>(Module1.GoProfilePanel_RightSurfaceAngleMeasurement(Handle));
                System.GC.KeepAlive(this);
                return val;
            }
        }



        #endregion Getter/Setter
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
        /// Every binding targets GoSdk32 with Cdecl. ExactSpelling=true turns off name-suffix
        /// probing, so each C# name must equal its export name.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfilePanel_FlushMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfilePanel_GapMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfilePanel_LeftEdge(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfilePanel_LeftFlushXMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfilePanel_LeftFlushZMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfilePanel_LeftGapXMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfilePanel_LeftGapZMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfilePanel_LeftSurfaceAngleMeasurement(IntPtr self);
        /// <summary>
        /// The value getters return their data directly: a double for the gap width and an int for
        /// the edge side.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoProfilePanel_MaxGapWidth(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfilePanel_RefEdgeSide(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfilePanel_RightEdge(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfilePanel_RightFlushZMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfilePanel_RightGapXMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfilePanel_RightGapZMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfilePanel_RightSurfaceAngleMeasurement(IntPtr self);
        /// <summary>
        /// The setters return an int, which the property setters pass to KInternalUtils.Check.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfilePanel_SetMaxGapWidth(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfilePanel_SetRefEdgeSide(IntPtr self, int value);
        /// <summary>
        /// EntryPoint maps the C# name GoProfilePanel_Type to the export GoProfilePanel_type, which
        /// KTypeId calls.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoProfilePanel_type")] internal static extern IntPtr GoProfilePanel_Type();
    }
}
