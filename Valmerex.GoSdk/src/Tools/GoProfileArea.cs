/*
 * Wraps a native profile area measurement tool behind managed properties. Each property passes
 * this.Handle to the matching native function declared in the Module1 part at the bottom of the
 * file. Baseline and area type travel as ints inside small structs, and flags come back as bytes
 * converted by KInternalUtils.ToBool. Regions, measurements and the center point come back as
 * native pointers wrapped by KInternalUtils.ToObject, and setters hand the native int result to
 * KInternalUtils.Check. No state is held on the managed side, so every get re-reads the native
 * object, and each handle-using accessor ends with GC.KeepAlive(this).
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
    /// Is associated with an area measurement tool.
    /// </summary>
    public class GoProfileArea : GoProfileTool
    {
        /// <summary>
        /// Reports this class's reference style to the base type by returning the static
        /// DefaultRefStyle, so every instance gets default(KRefStyle) and nothing is read from the
        /// native object.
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

        /// <summary>
        /// Wraps the native type handle kept in Module1.xxGoProfileArea_type in a new KType on each
        /// access, so the result follows whatever the static field holds when the property is read.
        /// </summary>
        public static KType KTypeId
        {
            get
            {
                return new KType(Module1.xxGoProfileArea_type);
            }
        }

        public static KRefStyle DefaultRefStyle { get { return default(KRefStyle); } }

        /// <summary>
        /// Adopts an existing native object: the handle goes to the base constructor, and the
        /// accessors below send this.Handle to the GoProfileArea_* native functions.
        /// </summary>
        public GoProfileArea(IntPtr handle) : base(handle){}

        /// <summary>
        /// Gets or sets the baseline for this <see cref="GoProfileArea"/>.
        /// </summary>
        public GoProfileBaseline Baseline
        {
            get
            {
                // The struct starts as default and only its Value is set from the native int, so
                // any int the native side returns is carried through unchanged; this getter does
                // no range check.
                GoProfileBaseline ret = default(GoProfileBaseline);
                ret.Value = Module1.GoProfileArea_Baseline(this.Handle);

                // Comes after the native call so the garbage collector cannot treat this wrapper
                // as unreachable, and collect it, while the call is still using its handle; each
                // later GC.KeepAlive does the same.
                GC.KeepAlive(this);

                return ret;
            }

            set
            {
                // value.Value unwraps the struct to the int that GoProfileArea_SetBaseline takes;
                // the native int result is passed to KInternalUtils.Check instead of being
                // returned.
                KInternalUtils.Check(Module1.GoProfileArea_SetBaseline(this.Handle, value.Value));

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Determines if <see cref="GoProfileArea.Baseline"/> is to be used in this <see cref="GoProfileArea"/>.
        /// </summary>
        public bool BaselineUsed
        {
            [return:MarshalAs(UnmanagedType.U1)]
            get
            {
                // The native function returns a byte, which KInternalUtils.ToBool turns into the
                // bool; with no setter, this flag can only be read from here.
                bool ret = KInternalUtils.ToBool(Module1.GoProfileArea_BaselineUsed(this.Handle));

                GC.KeepAlive(this);

                return ret;
            }
        }

        /// <summary>
        /// Retrieves a <see cref="GoProfileLineFittingRegion"/> that represents the region of the profile that will be used for this feature's calculation.
        /// </summary>
        public GoProfileLineFittingRegion LineRegion
        {
            get
            {
                // The native function returns a pointer to a child object, which
                // KInternalUtils.ToObject wraps as a GoProfileLineFittingRegion; each get repeats
                // both the native call and the conversion.
                GoProfileLineFittingRegion ret = KInternalUtils.ToObject<GoProfileLineFittingRegion>(Module1.GoProfileArea_LineRegion(this.Handle));

                GC.KeepAlive(this);

                return ret;
            }
        }

        /// <summary>
        /// Specifies whether the <see cref="GoProfileArea"/> is constructed of the input data, or with the <see cref="GoProfileArea.Baseline"/>.
        /// </summary>
        public GoProfileAreaType AreaType
        {
            get
            {
                GoProfileAreaType ret = default(GoProfileAreaType);
                // Read through the native GoProfileArea_Type function and built like Baseline: a
                // default struct whose Value is set to the native int.
                ret.Value = Module1.GoProfileArea_Type(this.Handle);

                GC.KeepAlive(this);

                return ret;
            }

            set
            {
                KInternalUtils.Check(Module1.GoProfileArea_SetType(this.Handle, value.Value));

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Determines if an <see cref="GoProfileArea.AreaType"/> is to be used in this <see cref="GoProfileArea"/>.
        /// </summary>
        public bool TypeUsed
        {
            [return:MarshalAs(UnmanagedType.U1)]
            get
            {
                bool ret = KInternalUtils.ToBool(Module1.GoProfileArea_TypeUsed(this.Handle));

                GC.KeepAlive(this);

                return ret;
            }
        }

        /// <summary>
        /// Defines the portion of the profile used for the area calculation.
        /// </summary>
        public GoProfileRegion Region
        {
            get
            {
                // Same conversion as LineRegion, but the child pointer is wrapped as the general
                // GoProfileRegion type.
                GoProfileRegion ret = KInternalUtils.ToObject<GoProfileRegion>(Module1.GoProfileArea_Region(this.Handle));

                GC.KeepAlive(this);

                return ret;
            }
        }

        /// <summary>
        /// Determines if a <see cref="GoProfileArea.Region"/> is to be used in this <see cref="GoProfileArea"/>.
        /// </summary>
        public bool RegionEnabled
        {
            [return:MarshalAs(UnmanagedType.U1)]
            get
            {
                bool ret = KInternalUtils.ToBool(Module1.GoProfileArea_RegionEnabled(this.Handle));

                GC.KeepAlive(this);

                return ret;
            }

            [param:MarshalAs(UnmanagedType.U1)]
            set
            {
                // The native EnableRegion function takes an int, so true is sent as 1 and false as
                // 0.
                KInternalUtils.Check(Module1.GoProfileArea_EnableRegion(this.Handle, value ? 1 : 0));

                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Represents the area dimension of this <see cref="GoProfileArea"/>.
        /// </summary>
        public GoProfileAreaArea AreaMeasurement
        {
            get
            {
                // This getter and the centroid and CenterPoint getters below follow LineRegion's
                // pattern: a native call returns a child pointer, ToObject wraps it in the named
                // type, then KeepAlive runs.
                GoProfileAreaArea ret = KInternalUtils.ToObject<GoProfileAreaArea>(Module1.GoProfileArea_AreaMeasurement(this.Handle));

                GC.KeepAlive(this);

                return ret;
            }
        }

        /// <summary>
        /// Represents the X location of centroid of this <see cref="GoProfileArea"/>.
        /// </summary>
        public GoProfileAreaCentroidX CentroidXMeasurement
        {
            get
            {
                GoProfileAreaCentroidX ret = KInternalUtils.ToObject<GoProfileAreaCentroidX>(Module1.GoProfileArea_CentroidXMeasurement(this.Handle));

                GC.KeepAlive(this);

                return ret;
            }
        }

        /// <summary>
        /// Represents the Z location of centroid of this <see cref="GoProfileArea"/>.
        /// </summary>
        public GoProfileAreaCentroidZ CentroidZMeasurement
        {
            get
            {
                GoProfileAreaCentroidZ ret = KInternalUtils.ToObject<GoProfileAreaCentroidZ>(Module1.GoProfileArea_CentroidZMeasurement(this.Handle));

                GC.KeepAlive(this);

                return ret;
            }
        }

        /// <summary>
        /// Retrieves the reference feature (point) that the <see cref="GoProfileArea"/> represents.
        /// </summary>
        public GoProfileAreaCenterPoint CenterPoint
        {
            get
            {
                GoProfileAreaCenterPoint ret = KInternalUtils.ToObject<GoProfileAreaCenterPoint>(Module1.GoProfileArea_CenterPoint(this.Handle));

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
        /// Each declaration binds to the export of the same name in the GoSdk32 library with the
        /// cdecl convention, and ExactSpelling restricts the lookup to that exact name. IntPtr
        /// results are child object pointers, int results of the Set and Enable functions go to
        /// KInternalUtils.Check, and byte results are flags for KInternalUtils.ToBool.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileArea_AreaMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileArea_Baseline(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoProfileArea_BaselineUsed(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileArea_CenterPoint(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileArea_CentroidXMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileArea_CentroidZMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileArea_EnableRegion(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileArea_LineRegion(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileArea_Region(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoProfileArea_RegionEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileArea_SetBaseline(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileArea_SetType(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileArea_Type(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoProfileArea_TypeUsed(IntPtr self);
        /// <summary>
        /// Static native type handle that GoProfileArea.KTypeId wraps; it is read again on each
        /// KTypeId access.
        /// </summary>
        internal static IntPtr xxGoProfileArea_type;
    }
}
