/*
 * Wraps a native profile bounding box tool, a GoProfileTool whose properties forward this.Handle
 * to the GoProfileBox_* functions declared in the Module1 part below. One flag, RegionEnabled, can
 * be read and written through a byte getter and an int setter. Each other property fetches a
 * native child pointer and wraps it with KInternalUtils.ToObject as a region, a measurement, or a
 * corner or center point feature. No values are cached, so every read goes to the native object,
 * and each handle-using accessor ends with GC.KeepAlive(this).
 */
using System;
using System.Runtime.InteropServices;

using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.Tools
{
    /// <summary>
    /// Adds the bounding box members on top of the stream, source and anchor settings inherited
    /// from GoProfileTool.
    /// </summary>
    public class GoProfileBox : GoProfileTool
    {
        /// <summary>
        /// Returns the static DefaultRefStyle, default(KRefStyle), without touching the native
        /// object.
        /// </summary>
        protected override KRefStyle InternalDefaultRefStyle
        {
            get
            {
                KRefStyle ret = DefaultRefStyle;

                GC.KeepAlive(this);

                return ret;
            }
        }

        public static KType KTypeId
        {
            get
            {
                // Builds a new KType from the static Module1.xxGoProfileBox_type handle each time
                // it is read.
                return new KType(Module1.xxGoProfileBox_type);
            }
        }

        public static KRefStyle DefaultRefStyle { get { return default(KRefStyle); } }

        /// <summary>
        /// Wraps an existing native tool; the base constructor receives the pointer, and the
        /// accessors below send this.Handle to native code.
        /// </summary>
        public GoProfileBox(IntPtr handle) : base(handle){}

        /// <summary>
        /// Enables the Region sub-dimension for this <see cref="GoProfileBox"/> tool.
        /// </summary>
        public bool RegionEnabled
        {
            [return:MarshalAs(UnmanagedType.U1)]
            get
            {
                // The native byte result is converted with KInternalUtils.ToBool; KeepAlive then
                // keeps this wrapper reachable until the call has finished with its handle.
                bool ret = KInternalUtils.ToBool(Module1.GoProfileBox_RegionEnabled(this.Handle));

                GC.KeepAlive(this);

                return ret;
            }

            [param:MarshalAs(UnmanagedType.U1)]
            set
            {
                // GoProfileBox_EnableRegion takes an int, so true becomes 1 and false becomes 0;
                // its int result goes to KInternalUtils.Check.
                KInternalUtils.Check(Module1.GoProfileBox_EnableRegion(this.Handle, value ? 1 : 0));

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Accesses the Region sub-dimension for this <see cref="GoProfileBox"/> tool.
        /// </summary>
        public GoProfileRegion Region
        {
            get
            {
                // The native function returns a pointer to the region child object, which ToObject
                // wraps as a GoProfileRegion; each get repeats the call.
                GoProfileRegion ret = KInternalUtils.ToObject<GoProfileRegion>(Module1.GoProfileBox_Region(this.Handle));

                GC.KeepAlive(this);

                return ret;
            }
        }

        /// <summary>
        /// Represents the X position dimension of the bounding box tool.
        /// </summary>
        public GoProfileBoxX XMeasurement
        {
            get
            {
                // Each measurement getter from here through GlobalAngleMeasurement follows one
                // pattern: a native call returns a child pointer, and ToObject wraps it in that
                // measurement's own type.
                GoProfileBoxX ret = KInternalUtils.ToObject<GoProfileBoxX>(Module1.GoProfileBox_XMeasurement(this.Handle));

                GC.KeepAlive(this);

                return ret;
            }
        }

        /// <summary>
        /// Represents the Z position dimension of the bounding box tool.
        /// </summary>
        public GoProfileBoxZ ZMeasurement
        {
            get
            {
                GoProfileBoxZ ret = KInternalUtils.ToObject<GoProfileBoxZ>(Module1.GoProfileBox_ZMeasurement(this.Handle));

                GC.KeepAlive(this);

                return ret;
            }
        }

        /// <summary>
        /// Represents the width dimension of the bounding box tool.
        /// </summary>
        public GoProfileBoxWidth WidthMeasurement
        {
            get
            {
                GoProfileBoxWidth ret = KInternalUtils.ToObject<GoProfileBoxWidth>(Module1.GoProfileBox_WidthMeasurement(this.Handle));

                GC.KeepAlive(this);

                return ret;
            }
        }

        /// <summary>
        /// Represents the height dimension of the bounding box tool.
        /// </summary>
        public GoProfileBoxHeight HeightMeasurement
        {
            get
            {
                GoProfileBoxHeight ret = KInternalUtils.ToObject<GoProfileBoxHeight>(Module1.GoProfileBox_HeightMeasurement(this.Handle));

                GC.KeepAlive(this);

                return ret;
            }
        }

        /// <summary>
        /// Represents the User X coordinate of the bounding box upper left corner dimension.
        /// </summary>
        public GoProfileBoxGlobalX GlobalXMeasurement
        {
            get
            {
                // The global X, global Y and global angle measurements come from separate native
                // functions, so reading all three costs three native calls.
                GoProfileBoxGlobalX ret = KInternalUtils.ToObject<GoProfileBoxGlobalX>(Module1.GoProfileBox_GlobalXMeasurement(this.Handle));

                GC.KeepAlive(this);

                return ret;
            }
        }

        /// <summary>
        /// Represents the User Y coordinate of the bounding box upper left corner dimension.
        /// </summary>
        public GoProfileBoxGlobalY GlobalYMeasurement
        {
            get
            {
                GoProfileBoxGlobalY ret = KInternalUtils.ToObject<GoProfileBoxGlobalY>(Module1.GoProfileBox_GlobalYMeasurement(this.Handle));

                GC.KeepAlive(this);

                return ret;
            }
        }

        /// <summary>
        /// Represents the User angle of rotation of the bounding box dimension.
        /// </summary>
        public GoProfileBoxGlobalAngle GlobalAngleMeasurement
        {
            get
            {
                GoProfileBoxGlobalAngle ret = KInternalUtils.ToObject<GoProfileBoxGlobalAngle>(Module1.GoProfileBox_GlobalAngleMeasurement(this.Handle));

                GC.KeepAlive(this);

                return ret;
            }
        }

        /// <summary>
        /// Represents the corner vertex of the measurement box.
        /// </summary>
        public GoProfileBoundingBoxCornerPoint CornerPoint
        {
            get
            {
                // The corner and center points come back typed as the bounding box feature classes
                // GoProfileBoundingBoxCornerPoint and GoProfileBoundingBoxCenterPoint.
                GoProfileBoundingBoxCornerPoint ret = KInternalUtils.ToObject<GoProfileBoundingBoxCornerPoint>(Module1.GoProfileBox_CornerPoint(this.Handle));

                GC.KeepAlive(this);

                return ret;
            }
        }

        /// <summary>
        /// Represents center of the bounding box (parent)
        /// </summary>
        public GoProfileBoundingBoxCenterPoint CenterPoint
        {
            get
            {
                GoProfileBoundingBoxCenterPoint ret = KInternalUtils.ToObject<GoProfileBoundingBoxCenterPoint>(Module1.GoProfileBox_CenterPoint(this.Handle));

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
        /// <summary>
        /// Binds to exports in the GoSdk32 library by exact name with the cdecl convention. Pointer
        /// results are child objects, the EnableRegion int result is checked by the caller, and the
        /// RegionEnabled byte is read as a flag.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileBox_CenterPoint(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileBox_CornerPoint(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileBox_EnableRegion(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileBox_GlobalAngleMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileBox_GlobalXMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileBox_GlobalYMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileBox_HeightMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileBox_Region(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoProfileBox_RegionEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileBox_WidthMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileBox_XMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileBox_ZMeasurement(IntPtr self);
        /// <summary>
        /// Static native type handle that GoProfileBox.KTypeId wraps on each access.
        /// </summary>
        internal static IntPtr xxGoProfileBox_type;
    }
}
