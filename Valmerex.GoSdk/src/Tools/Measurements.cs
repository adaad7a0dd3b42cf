using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.Tools
{
    /// <summary>
    /// Measures the distance between the two panels points farthest on the right
    /// </summary>
    public class GoProfilePanelRightGapZ : Valmerex.GoSdk.Tools.GoMeasurement
    {
        /// <summary>
        /// Default reference style of the measurement, can be overridden through DefaultRefStyle
        /// </summary>
        protected override Valmerex.Zen.KRefStyle InternalDefaultRefStyle
            { get { var _result_ = DefaultRefStyle; GC.KeepAlive(this); return _result_; } }

        /// <summary>
        /// This is a type id accessor.
        /// </summary>
        public static unsafe Valmerex.Zen.KType KTypeId
            { get { var _result_ = new Valmerex.Zen.KType(*(IntPtr*)Module1.__imp_xxGoProfilePanelRightGapZ_type); return _result_; } }

        /// <summary>
        /// Return default reference style of measruement and/or feature, which could be
        /// overridden through a call to GoMeasurement.SetRefStyle
        /// </summary>
        /// <returns>Default reference style of measurement</returns>
        public static KRefStyle DefaultRefStyle
        {
            // Every call returns the constant KRefStyle.Absolute. There is no native call and no
            // handle use, so it can be read before any instance exists. InternalDefaultRefStyle
            // above returns this same property. A different value here changes both the static and
            // the per-instance default at once.
            get {
                return KRefStyle.Absolute;
            }
        }

        /// <summary>
        /// This constructor is for internal SDK pointer wrapping.
        /// User must call super.GetHandle() to get attached object then construct
        /// object of specific type.
        /// </summary>
        /// <param name="handle">SDK handle to wrap</param>
        /// <returns>
        /// New instance or null if handle is null pointer.
        /// </returns>
        public GoProfilePanelRightGapZ(IntPtr handle)
        	: base(handle)
        {
        }
    }

    /// <summary>
    /// Measures the horizontal distance to the segment specified farthest to the right
    /// </summary>
    public class GoProfilePanelRightFlushX : Valmerex.GoSdk.Tools.GoMeasurement
    {
        /// <summary>
        /// Default reference style of the measurement, can be overridden through DefaultRefStyle
        /// </summary>
        protected override Valmerex.Zen.KRefStyle InternalDefaultRefStyle
            { get { var _result_ = DefaultRefStyle; GC.KeepAlive(this); return _result_; } }

        /// <summary>
        /// This is a type id accessor.
        /// </summary>
        public static unsafe Valmerex.Zen.KType KTypeId
            { get { var _result_ = new Valmerex.Zen.KType(*(IntPtr*)Module1.__imp_xxGoProfilePanelRightFlushX_type); return _result_; } }

        /// <summary>
        /// Return default reference style of measruement and/or feature, which could be
        /// overridden through a call to GoMeasurement.SetRefStyle
        /// </summary>
        /// <returns>Default reference style of measurement</returns>
        public static KRefStyle DefaultRefStyle
        {
            // Every call returns KRefStyle.Absolute. Because the property is static, it cannot
            // vary between instances. InternalDefaultRefStyle forwards to it, so the two stay
            // equal.
            get {
                return KRefStyle.Absolute;
            }
        }

        /// <summary>
        /// This constructor is for internal SDK pointer wrapping.
        /// User must call super.GetHandle() to get attached object then construct
        /// object of specific type.
        /// </summary>
        /// <param name="handle">SDK handle to wrap</param>
        /// <returns>
        /// New instance or null if handle is null pointer.
        /// </returns>
        public GoProfilePanelRightFlushX(IntPtr handle)
        	: base(handle)
        {
        }
    }

    /// <summary>
    /// Measures the distance from the range of points farthest on the right to the height calibration location on the left
    /// </summary>
    public class GoProfilePanelRightFlushZ : Valmerex.GoSdk.Tools.GoMeasurement
    {
        /// <summary>
        /// Default reference style of the measurement, can be overridden through DefaultRefStyle
        /// </summary>
        protected override Valmerex.Zen.KRefStyle InternalDefaultRefStyle
            { get { var _result_ = DefaultRefStyle; GC.KeepAlive(this); return _result_; } }

        /// <summary>
        /// This is a type id accessor.
        /// </summary>
        public static unsafe Valmerex.Zen.KType KTypeId
            { get { var _result_ = new Valmerex.Zen.KType(*(IntPtr*)Module1.__imp_xxGoProfilePanelRightFlushZ_type); return _result_; } }

        /// <summary>
        /// Return default reference style of measruement and/or feature, which could be
        /// overridden through a call to GoMeasurement.SetRefStyle
        /// </summary>
        /// <returns>Default reference style of measurement</returns>
        public static KRefStyle DefaultRefStyle
        {
            // Every call returns KRefStyle.Absolute, with no native call. Reading it cannot fail
            // because of a null or released handle.
            get {
                return KRefStyle.Absolute;
            }
        }

        /// <summary>
        /// This constructor is for internal SDK pointer wrapping.
        /// User must call super.GetHandle() to get attached object then construct
        /// object of specific type.
        /// </summary>
        /// <param name="handle">SDK handle to wrap</param>
        /// <returns>
        /// New instance or null if handle is null pointer.
        /// </returns>
        public GoProfilePanelRightFlushZ(IntPtr handle)
        	: base(handle)
        {
        }
    }

    /// <summary>
    /// Measures the angle of selected line that compose right panel
    /// </summary>
    public class GoProfilePanelRightSurfaceAngle : Valmerex.GoSdk.Tools.GoMeasurement
    {
        /// <summary>
        /// Default reference style of the measurement, can be overridden through DefaultRefStyle
        /// </summary>
        protected override Valmerex.Zen.KRefStyle InternalDefaultRefStyle
            { get { var _result_ = DefaultRefStyle; GC.KeepAlive(this); return _result_; } }

        /// <summary>
        /// This is a type id accessor.
        /// </summary>
        public static unsafe Valmerex.Zen.KType KTypeId
            { get { var _result_ = new Valmerex.Zen.KType(*(IntPtr*)Module1.__imp_xxGoProfilePanelRightSurfaceAngle_type); return _result_; } }

        /// <summary>
        /// Return default reference style of measruement and/or feature, which could be
        /// overridden through a call to GoMeasurement.SetRefStyle
        /// </summary>
        /// <returns>Default reference style of measurement</returns>
        public static KRefStyle DefaultRefStyle
        {
            // Every call returns KRefStyle.Absolute. InternalDefaultRefStyle returns this value
            // unchanged, so any per-class difference has to be made here and not in the override.
            get {
                return KRefStyle.Absolute;
            }
        }

        /// <summary>
        /// This constructor is for internal SDK pointer wrapping.
        /// User must call super.GetHandle() to get attached object then construct
        /// object of specific type.
        /// </summary>
        /// <param name="handle">SDK handle to wrap</param>
        /// <returns>
        /// New instance or null if handle is null pointer.
        /// </returns>
        public GoProfilePanelRightSurfaceAngle(IntPtr handle)
        	: base(handle)
        {
        }
    }

    /// <summary>
    /// Measures horizontal size of corner defined by selected line
    /// </summary>
    public class GoProfileRoundCornerX : Valmerex.GoSdk.Tools.GoMeasurement
    {
        /// <summary>
        /// Default reference style of the measurement, can be overridden through DefaultRefStyle
        /// </summary>
        protected override Valmerex.Zen.KRefStyle InternalDefaultRefStyle
            { get { var _result_ = DefaultRefStyle; GC.KeepAlive(this); return _result_; } }

        /// <summary>
        /// This is a type id accessor.
        /// </summary>
        public static unsafe Valmerex.Zen.KType KTypeId
            { get { var _result_ = new Valmerex.Zen.KType(*(IntPtr*)Module1.__imp_xxGoProfileRoundCornerX_type); return _result_; } }

        /// <summary>
        /// Return default reference style of measruement and/or feature, which could be
        /// overridden through a call to GoMeasurement.SetRefStyle
        /// </summary>
        /// <returns>Default reference style of measurement</returns>
        public static KRefStyle DefaultRefStyle
        {
            // Every call returns KRefStyle.Absolute. The value is fixed in code and does not come
            // from the native type identified by KTypeId.
            get {
                return KRefStyle.Absolute;
            }
        }

        /// <summary>
        /// This constructor is for internal SDK pointer wrapping.
        /// User must call super.GetHandle() to get attached object then construct
        /// object of specific type.
        /// </summary>
        /// <param name="handle">SDK handle to wrap</param>
        /// <returns>
        /// New instance or null if handle is null pointer.
        /// </returns>
        public GoProfileRoundCornerX(IntPtr handle)
        	: base(handle)
        {
        }
    }

    /// <summary>
    /// Measures vertical size of corner defined by selected line
    /// </summary>
    public class GoProfileRoundCornerZ : Valmerex.GoSdk.Tools.GoMeasurement
    {
        /// <summary>
        /// Default reference style of the measurement, can be overridden through DefaultRefStyle
        /// </summary>
        protected override Valmerex.Zen.KRefStyle InternalDefaultRefStyle
            { get { var _result_ = DefaultRefStyle; GC.KeepAlive(this); return _result_; } }

        /// <summary>
        /// This is a type id accessor.
        /// </summary>
        public static unsafe Valmerex.Zen.KType KTypeId
            { get { var _result_ = new Valmerex.Zen.KType(*(IntPtr*)Module1.__imp_xxGoProfileRoundCornerZ_type); return _result_; } }

        /// <summary>
        /// Return default reference style of measruement and/or feature, which could be
        /// overridden through a call to GoMeasurement.SetRefStyle
        /// </summary>
        /// <returns>Default reference style of measurement</returns>
        public static KRefStyle DefaultRefStyle
        {
            // Every call returns KRefStyle.Absolute. The static form can be queried from the type
            // alone, before a handle is wrapped.
            get {
                return KRefStyle.Absolute;
            }
        }

        /// <summary>
        /// This constructor is for internal SDK pointer wrapping.
        /// User must call super.GetHandle() to get attached object then construct
        /// object of specific type.
        /// </summary>
        /// <param name="handle">SDK handle to wrap</param>
        /// <returns>
        /// New instance or null if handle is null pointer.
        /// </returns>
        public GoProfileRoundCornerZ(IntPtr handle)
        	: base(handle)
        {
        }
    }

    /// <summary>
    /// Measures the angle of selected line that compose corner
    /// </summary>
    public class GoProfileRoundCornerAngle : Valmerex.GoSdk.Tools.GoMeasurement
    {
        /// <summary>
        /// Default reference style of the measurement, can be overridden through DefaultRefStyle
        /// </summary>
        protected override Valmerex.Zen.KRefStyle InternalDefaultRefStyle
            { get { var _result_ = DefaultRefStyle; GC.KeepAlive(this); return _result_; } }

        /// <summary>
        /// This is a type id accessor.
        /// </summary>
        public static unsafe Valmerex.Zen.KType KTypeId
            { get { var _result_ = new Valmerex.Zen.KType(*(IntPtr*)Module1.__imp_xxGoProfileRoundCornerAngle_type); return _result_; } }

        /// <summary>
        /// Return default reference style of measruement and/or feature, which could be
        /// overridden through a call to GoMeasurement.SetRefStyle
        /// </summary>
        /// <returns>Default reference style of measurement</returns>
        public static KRefStyle DefaultRefStyle
        {
            // Every call returns KRefStyle.Absolute. Nothing here depends on the handle passed to
            // the constructor.
            get {
                return KRefStyle.Absolute;
            }
        }

        /// <summary>
        /// This constructor is for internal SDK pointer wrapping.
        /// User must call super.GetHandle() to get attached object then construct
        /// object of specific type.
        /// </summary>
        /// <param name="handle">SDK handle to wrap</param>
        /// <returns>
        /// New instance or null if handle is null pointer.
        /// </returns>
        public GoProfileRoundCornerAngle(IntPtr handle)
        	: base(handle)
        {
        }
    }

    /// <summary>
    /// Measure the value of the X coordinate from a region of interest
    /// </summary>
    public class GoProfilePositionX : Valmerex.GoSdk.Tools.GoMeasurement
    {
        /// <summary>
        /// Default reference style of the measurement, can be overridden through DefaultRefStyle
        /// </summary>
        protected override Valmerex.Zen.KRefStyle InternalDefaultRefStyle
            { get { var _result_ = DefaultRefStyle; GC.KeepAlive(this); return _result_; } }

        /// <summary>
        /// This is a type id accessor.
        /// </summary>
        public static unsafe Valmerex.Zen.KType KTypeId
            { get { var _result_ = new Valmerex.Zen.KType(*(IntPtr*)Module1.__imp_xxGoProfilePositionX_type); return _result_; } }

        /// <summary>
        /// Return default reference style of measruement and/or feature, which could be
        /// overridden through a call to GoMeasurement.SetRefStyle
        /// </summary>
        /// <returns>Default reference style of measurement</returns>
        public static KRefStyle DefaultRefStyle
        {
            // Every call returns KRefStyle.Absolute, with no native call and no state read.
            // InternalDefaultRefStyle mirrors this value.
            get {
                return KRefStyle.Absolute;
            }
        }

        /// <summary>
        /// This constructor is for internal SDK pointer wrapping.
        /// User must call super.GetHandle() to get attached object then construct
        /// object of specific type.
        /// </summary>
        /// <param name="handle">SDK handle to wrap</param>
        /// <returns>
        /// New instance or null if handle is null pointer.
        /// </returns>
        public GoProfilePositionX(IntPtr handle)
        	: base(handle)
        {
        }
    }

    /// <summary>
    /// Measure the value of the Z coordinate from a region of interest
    /// </summary>
    public class GoProfilePositionZ : Valmerex.GoSdk.Tools.GoMeasurement
    {
        /// <summary>
        /// Default reference style of the measurement, can be overridden through DefaultRefStyle
        /// </summary>
        protected override Valmerex.Zen.KRefStyle InternalDefaultRefStyle
            { get { var _result_ = DefaultRefStyle; GC.KeepAlive(this); return _result_; } }

        /// <summary>
        /// This is a type id accessor.
        /// </summary>
        public static unsafe Valmerex.Zen.KType KTypeId
            { get { var _result_ = new Valmerex.Zen.KType(*(IntPtr*)Module1.__imp_xxGoProfilePositionZ_type); return _result_; } }

        /// <summary>
        /// Return default reference style of measruement and/or feature, which could be
        /// overridden through a call to GoMeasurement.SetRefStyle
        /// </summary>
        /// <returns>Default reference style of measurement</returns>
        public static KRefStyle DefaultRefStyle
        {
            // Every call returns KRefStyle.Absolute. Since it is a constant, repeated reads always
            // agree.
            get {
                return KRefStyle.Absolute;
            }
        }

        /// <summary>
        /// This constructor is for internal SDK pointer wrapping.
        /// User must call super.GetHandle() to get attached object then construct
        /// object of specific type.
        /// </summary>
        /// <param name="handle">SDK handle to wrap</param>
        /// <returns>
        /// New instance or null if handle is null pointer.
        /// </returns>
        public GoProfilePositionZ(IntPtr handle)
        	: base(handle)
        {
        }
    }

    /// <summary>
    /// Measures the horizontal distance to the strip
    /// </summary>
    public class GoProfileStripX : Valmerex.GoSdk.Tools.GoMeasurement
    {
        /// <summary>
        /// Default reference style of the measurement, can be overridden through DefaultRefStyle
        /// </summary>
        protected override Valmerex.Zen.KRefStyle InternalDefaultRefStyle
            { get { var _result_ = DefaultRefStyle; GC.KeepAlive(this); return _result_; } }

        /// <summary>
        /// This is a type id accessor.
        /// </summary>
        public static unsafe Valmerex.Zen.KType KTypeId
            { get { var _result_ = new Valmerex.Zen.KType(*(IntPtr*)Module1.__imp_xxGoProfileStripX_type); return _result_; } }

        /// <summary>
        /// Return default reference style of measruement and/or feature, which could be
        /// overridden through a call to GoMeasurement.SetRefStyle
        /// </summary>
        /// <returns>Default reference style of measurement</returns>
        public static KRefStyle DefaultRefStyle
        {
            // Every call returns KRefStyle.Absolute, and Location, SelectType and SelectIndex have
            // no effect on it. Those three are read from the native object on each get. Location
            // and SelectType are rebuilt as new wrapper values around the native int each time, so
            // no copy is cached in this class. Each setter unwraps Value, or passes the UInt32 as
            // is, and runs Check on the native result.
            get {
                return KRefStyle.Absolute;
            }
        }

        /// <summary>
        /// This constructor is for internal SDK pointer wrapping.
        /// User must call super.GetHandle() to get attached object then construct
        /// object of specific type.
        /// </summary>
        /// <param name="handle">SDK handle to wrap</param>
        /// <returns>
        /// New instance or null if handle is null pointer.
        /// </returns>
        public GoProfileStripX(IntPtr handle)
        	: base(handle)
        {
        }

        /// <summary>
        /// Get/Set strip location
        /// </summary>
        public unsafe Valmerex.GoSdk.Tools.GoProfileStripLocation Location { get { var _result_ = new Valmerex.GoSdk.Tools.GoProfileStripLocation { Value = Module1.GoProfileStripX_Location(Handle) }; GC.KeepAlive(this); return _result_; } set { int tmp_value = value.Value; Module1.GoProfileStripX_SetLocation(Handle, tmp_value).Check(); GC.KeepAlive(this); } }
        /// <summary>
        /// Get/Set point selection type
        /// </summary>
        public unsafe Valmerex.GoSdk.Tools.GoProfileStripSelectType SelectType { get { var _result_ = new Valmerex.GoSdk.Tools.GoProfileStripSelectType { Value = Module1.GoProfileStripX_SelectType(Handle) }; GC.KeepAlive(this); return _result_; } set { int tmp_value = value.Value; Module1.GoProfileStripX_SetSelectType(Handle, tmp_value).Check(); GC.KeepAlive(this); } }
        /// <summary>
        /// Get/Set point selection index. Only evaluated if select type is set to
        /// GO_PROFILE_STRIP_SELECT_INDEX.
        /// </summary>
        public unsafe UInt32 SelectIndex { get { var _result_ = Module1.GoProfileStripX_SelectIndex(Handle); GC.KeepAlive(this); return _result_; } set { Module1.GoProfileStripX_SetSelectIndex(Handle, value).Check(); GC.KeepAlive(this); } }
    }

    /// <summary>
    /// Measures the vertical distance from the calibration location on the left to the strip
    /// </summary>
    public class GoProfileStripZ : Valmerex.GoSdk.Tools.GoMeasurement
    {
        /// <summary>
        /// Default reference style of the measurement, can be overridden through DefaultRefStyle
        /// </summary>
        protected override Valmerex.Zen.KRefStyle InternalDefaultRefStyle
            { get { var _result_ = DefaultRefStyle; GC.KeepAlive(this); return _result_; } }

        /// <summary>
        /// This is a type id accessor.
        /// </summary>
        public static unsafe Valmerex.Zen.KType KTypeId
            { get { var _result_ = new Valmerex.Zen.KType(*(IntPtr*)Module1.__imp_xxGoProfileStripZ_type); return _result_; } }

        /// <summary>
        /// Return default reference style of measruement and/or feature, which could be
        /// overridden through a call to GoMeasurement.SetRefStyle
        /// </summary>
        /// <returns>Default reference style of measurement</returns>
        public static KRefStyle DefaultRefStyle
        {
            // Every call returns KRefStyle.Absolute, no matter how the strip location or point
            // selection is set. Those settings live in the native object behind Handle. This value
            // lives in code, is not stored per instance, and stays the same for every
            // GoProfileStripZ.
            get {
                return KRefStyle.Absolute;
            }
        }

        /// <summary>
        /// This constructor is for internal SDK pointer wrapping.
        /// User must call super.GetHandle() to get attached object then construct
        /// object of specific type.
        /// </summary>
        /// <param name="handle">SDK handle to wrap</param>
        /// <returns>
        /// New instance or null if handle is null pointer.
        /// </returns>
        public GoProfileStripZ(IntPtr handle)
        	: base(handle)
        {
        }

        /// <summary>
        /// Get/Set strip location
        /// </summary>
        public unsafe Valmerex.GoSdk.Tools.GoProfileStripLocation Location { get { var _result_ = new Valmerex.GoSdk.Tools.GoProfileStripLocation { Value = Module1.GoProfileStripZ_Location(Handle) }; GC.KeepAlive(this); return _result_; } set { int tmp_value = value.Value; Module1.GoProfileStripZ_SetLocation(Handle, tmp_value).Check(); GC.KeepAlive(this); } }
        /// <summary>
        /// Get/Set point selection type
        /// </summary>
        public unsafe Valmerex.GoSdk.Tools.GoProfileStripSelectType SelectType { get { var _result_ = new Valmerex.GoSdk.Tools.GoProfileStripSelectType { Value = Module1.GoProfileStripZ_SelectType(Handle) }; GC.KeepAlive(this); return _result_; } set { int tmp_value = value.Value; Module1.GoProfileStripZ_SetSelectType(Handle, tmp_value).Check(); GC.KeepAlive(this); } }
        /// <summary>
        /// Get/Set point selection index. Only evaluated if select type is set to
        /// GO_PROFILE_STRIP_SELECT_INDEX.
        /// </summary>
        public unsafe UInt32 SelectIndex { get { var _result_ = Module1.GoProfileStripZ_SelectIndex(Handle); GC.KeepAlive(this); return _result_; } set { Module1.GoProfileStripZ_SetSelectIndex(Handle, value).Check(); GC.KeepAlive(this); } }
    }

    /// <summary>
    /// Measures the downstream distance between the leftmost edge of the part and the rightmost edge of the strip
    /// </summary>
    public class GoProfileStripWidth : Valmerex.GoSdk.Tools.GoMeasurement
    {
        /// <summary>
        /// Default reference style of the measurement, can be overridden through DefaultRefStyle
        /// </summary>
        protected override Valmerex.Zen.KRefStyle InternalDefaultRefStyle
            { get { var _result_ = DefaultRefStyle; GC.KeepAlive(this); return _result_; } }

        /// <summary>
        /// This is a type id accessor.
        /// </summary>
        public static unsafe Valmerex.Zen.KType KTypeId
            { get { var _result_ = new Valmerex.Zen.KType(*(IntPtr*)Module1.__imp_xxGoProfileStripWidth_type); return _result_; } }

        /// <summary>
        /// Return default reference style of measruement and/or feature, which could be
        /// overridden through a call to GoMeasurement.SetRefStyle
        /// </summary>
        /// <returns>Default reference style of measurement</returns>
        public static KRefStyle DefaultRefStyle
        {
            // Every call returns KRefStyle.Absolute. Unlike the other strip measurements here,
            // GoProfileStripWidth exposes SelectType and SelectIndex but no Location. This getter
            // does not touch any of them, so it stays the same whatever the point selection is.
            get {
                return KRefStyle.Absolute;
            }
        }

        /// <summary>
        /// This constructor is for internal SDK pointer wrapping.
        /// User must call super.GetHandle() to get attached object then construct
        /// object of specific type.
        /// </summary>
        /// <param name="handle">SDK handle to wrap</param>
        /// <returns>
        /// New instance or null if handle is null pointer.
        /// </returns>
        public GoProfileStripWidth(IntPtr handle)
        	: base(handle)
        {
        }

        /// <summary>
        /// Get/Set point selection type
        /// </summary>
        public unsafe Valmerex.GoSdk.Tools.GoProfileStripSelectType SelectType { get { var _result_ = new Valmerex.GoSdk.Tools.GoProfileStripSelectType { Value = Module1.GoProfileStripWidth_SelectType(Handle) }; GC.KeepAlive(this); return _result_; } set { int tmp_value = value.Value; Module1.GoProfileStripWidth_SetSelectType(Handle, tmp_value).Check(); GC.KeepAlive(this); } }
        /// <summary>
        /// Get/Set point selection index. Only evaluated if select type is set to
        /// GO_PROFILE_STRIP_SELECT_INDEX.
        /// </summary>
        public unsafe UInt32 SelectIndex { get { var _result_ = Module1.GoProfileStripWidth_SelectIndex(Handle); GC.KeepAlive(this); return _result_; } set { Module1.GoProfileStripWidth_SetSelectIndex(Handle, value).Check(); GC.KeepAlive(this); } }
    }

    /// <summary>
    /// Measures the vertical distance from top of the part to the calibration location on the left
    /// </summary>
    public class GoProfileStripHeight : Valmerex.GoSdk.Tools.GoMeasurement
    {
        /// <summary>
        /// Default reference style of the measurement, can be overridden through DefaultRefStyle
        /// </summary>
        protected override Valmerex.Zen.KRefStyle InternalDefaultRefStyle
            { get { var _result_ = DefaultRefStyle; GC.KeepAlive(this); return _result_; } }

        /// <summary>
        /// This is a type id accessor.
        /// </summary>
        public static unsafe Valmerex.Zen.KType KTypeId
            { get { var _result_ = new Valmerex.Zen.KType(*(IntPtr*)Module1.__imp_xxGoProfileStripHeight_type); return _result_; } }

        /// <summary>
        /// Return default reference style of measruement and/or feature, which could be
        /// overridden through a call to GoMeasurement.SetRefStyle
        /// </summary>
        /// <returns>Default reference style of measurement</returns>
        public static KRefStyle DefaultRefStyle
        {
            // Every call returns KRefStyle.Absolute, whichever strip Location or point selection
            // is set. Location and SelectType cross to native code as plain ints taken from their
            // Value fields. SelectIndex crosses as an unsigned 32-bit value, so it cannot be
            // negative.
            get {
                return KRefStyle.Absolute;
            }
        }

        /// <summary>
        /// This constructor is for internal SDK pointer wrapping.
        /// User must call super.GetHandle() to get attached object then construct
        /// object of specific type.
        /// </summary>
        /// <param name="handle">SDK handle to wrap</param>
        /// <returns>
        /// New instance or null if handle is null pointer.
        /// </returns>
        public GoProfileStripHeight(IntPtr handle)
        	: base(handle)
        {
        }

        /// <summary>
        /// Get/Set selected strip
        /// </summary>
        public unsafe Valmerex.GoSdk.Tools.GoProfileStripLocation Location { get { var _result_ = new Valmerex.GoSdk.Tools.GoProfileStripLocation { Value = Module1.GoProfileStripHeight_Location(Handle) }; GC.KeepAlive(this); return _result_; } set { int tmp_value = value.Value; Module1.GoProfileStripHeight_SetLocation(Handle, tmp_value).Check(); GC.KeepAlive(this); } }
        /// <summary>
        /// Get/Set point selection type
        /// </summary>
        public unsafe Valmerex.GoSdk.Tools.GoProfileStripSelectType SelectType { get { var _result_ = new Valmerex.GoSdk.Tools.GoProfileStripSelectType { Value = Module1.GoProfileStripHeight_SelectType(Handle) }; GC.KeepAlive(this); return _result_; } set { int tmp_value = value.Value; Module1.GoProfileStripHeight_SetSelectType(Handle, tmp_value).Check(); GC.KeepAlive(this); } }
        /// <summary>
        /// Get/Set point selection index. Only evaluated if select type is set to GO_PROFILE_STRIP_SELECT_INDEX.
        /// </summary>
        public unsafe UInt32 SelectIndex { get { var _result_ = Module1.GoProfileStripHeight_SelectIndex(Handle); GC.KeepAlive(this); return _result_; } set { Module1.GoProfileStripHeight_SetSelectIndex(Handle, value).Check(); GC.KeepAlive(this); } }
    }

    /// <summary>
    /// Measures the horizontal distance to the edge of an axis-aligned box
    /// </summary>
    public class GoSurfaceBoxX : Valmerex.GoSdk.Tools.GoMeasurement
    {
        /// <summary>
        /// Default reference style of the measurement, can be overridden through DefaultRefStyle
        /// </summary>
        protected override Valmerex.Zen.KRefStyle InternalDefaultRefStyle
            { get { var _result_ = DefaultRefStyle; GC.KeepAlive(this); return _result_; } }

        /// <summary>
        /// This is a type id accessor.
        /// </summary>
        public static unsafe Valmerex.Zen.KType KTypeId
            { get { var _result_ = new Valmerex.Zen.KType(*(IntPtr*)Module1.__imp_xxGoSurfaceBoxX_type); return _result_; } }

        /// <summary>
        /// Return default reference style of measruement and/or feature, which could be
        /// overridden through a call to GoMeasurement.SetRefStyle
        /// </summary>
        /// <returns>Default reference style of measurement</returns>
        public static KRefStyle DefaultRefStyle
        {
            // Every call returns KRefStyle.Absolute. The value is read from code, not from the
            // native box measurement.
            get {
                return KRefStyle.Absolute;
            }
        }

        /// <summary>
        /// This constructor is for internal SDK pointer wrapping.
        /// User must call super.GetHandle() to get attached object then construct
        /// object of specific type.
        /// </summary>
        /// <param name="handle">SDK handle to wrap</param>
        /// <returns>
        /// New instance or null if handle is null pointer.
        /// </returns>
        public GoSurfaceBoxX(IntPtr handle)
        	: base(handle)
        {
        }
    }

    /// <summary>
    /// Measures the Y-axis distance to the edge of an axis-aligned box
    /// </summary>
    public class GoSurfaceBoxY : Valmerex.GoSdk.Tools.GoMeasurement
    {
        /// <summary>
        /// Default reference style of the measurement, can be overridden through DefaultRefStyle
        /// </summary>
        protected override Valmerex.Zen.KRefStyle InternalDefaultRefStyle
            { get { var _result_ = DefaultRefStyle; GC.KeepAlive(this); return _result_; } }

        /// <summary>
        /// This is a type id accessor.
        /// </summary>
        public static unsafe Valmerex.Zen.KType KTypeId
            { get { var _result_ = new Valmerex.Zen.KType(*(IntPtr*)Module1.__imp_xxGoSurfaceBoxY_type); return _result_; } }

        /// <summary>
        /// Return default reference style of measruement and/or feature, which could be
        /// overridden through a call to GoMeasurement.SetRefStyle
        /// </summary>
        /// <returns>Default reference style of measurement</returns>
        public static KRefStyle DefaultRefStyle
        {
            // Every call returns KRefStyle.Absolute. InternalDefaultRefStyle forwards here, so
            // editing this getter is enough to change both.
            get {
                return KRefStyle.Absolute;
            }
        }

        /// <summary>
        /// This constructor is for internal SDK pointer wrapping.
        /// User must call super.GetHandle() to get attached object then construct
        /// object of specific type.
        /// </summary>
        /// <param name="handle">SDK handle to wrap</param>
        /// <returns>
        /// New instance or null if handle is null pointer.
        /// </returns>
        public GoSurfaceBoxY(IntPtr handle)
        	: base(handle)
        {
        }
    }

    /// <summary>
    /// Measures the Z-axis distance to the center of an axis-aligned box
    /// </summary>
    public class GoSurfaceBoxZ : Valmerex.GoSdk.Tools.GoMeasurement
    {
        /// <summary>
        /// Default reference style of the measurement, can be overridden through DefaultRefStyle
        /// </summary>
        protected override Valmerex.Zen.KRefStyle InternalDefaultRefStyle
            { get { var _result_ = DefaultRefStyle; GC.KeepAlive(this); return _result_; } }

        /// <summary>
        /// This is a type id accessor.
        /// </summary>
        public static unsafe Valmerex.Zen.KType KTypeId
            { get { var _result_ = new Valmerex.Zen.KType(*(IntPtr*)Module1.__imp_xxGoSurfaceBoxZ_type); return _result_; } }

        /// <summary>
        /// Return default reference style of measruement and/or feature, which could be
        /// overridden through a call to GoMeasurement.SetRefStyle
        /// </summary>
        /// <returns>Default reference style of measurement</returns>
        public static KRefStyle DefaultRefStyle
        {
            // Every call returns KRefStyle.Absolute, without touching Handle.
            get {
                return KRefStyle.Absolute;
            }
        }

        /// <summary>
        /// This constructor is for internal SDK pointer wrapping.
        /// User must call super.GetHandle() to get attached object then construct
        /// object of specific type.
        /// </summary>
        /// <param name="handle">SDK handle to wrap</param>
        /// <returns>
        /// New instance or null if handle is null pointer.
        /// </returns>
        public GoSurfaceBoxZ(IntPtr handle)
        	: base(handle)
        {
        }
    }

    /// <summary>
    /// Measures the angle of an axis-aligned box
    /// </summary>
    public class GoSurfaceBoxZAngle : Valmerex.GoSdk.Tools.GoMeasurement
    {
        /// <summary>
        /// Default reference style of the measurement, can be overridden through DefaultRefStyle
        /// </summary>
        protected override Valmerex.Zen.KRefStyle InternalDefaultRefStyle
            { get { var _result_ = DefaultRefStyle; GC.KeepAlive(this); return _result_; } }

        /// <summary>
        /// This is a type id accessor.
        /// </summary>
        public static unsafe Valmerex.Zen.KType KTypeId
            { get { var _result_ = new Valmerex.Zen.KType(*(IntPtr*)Module1.__imp_xxGoSurfaceBoxZAngle_type); return _result_; } }

        /// <summary>
        /// Return default reference style of measruement and/or feature, which could be
        /// overridden through a call to GoMeasurement.SetRefStyle
        /// </summary>
        /// <returns>Default reference style of measurement</returns>
        public static KRefStyle DefaultRefStyle
        {
            // Every call returns KRefStyle.Absolute. An angle measurement gets the same default
            // here as the distance measurements.
            get {
                return KRefStyle.Absolute;
            }
        }

        /// <summary>
        /// This constructor is for internal SDK pointer wrapping.
        /// User must call super.GetHandle() to get attached object then construct
        /// object of specific type.
        /// </summary>
        /// <param name="handle">SDK handle to wrap</param>
        /// <returns>
        /// New instance or null if handle is null pointer.
        /// </returns>
        public GoSurfaceBoxZAngle(IntPtr handle)
        	: base(handle)
        {
        }
    }

    /// <summary>
    /// Measures the global X-axis distance to the edge of a box
    /// </summary>
    public class GoSurfaceBoxGlobalX : Valmerex.GoSdk.Tools.GoMeasurement
    {
        /// <summary>
        /// Default reference style of the measurement, can be overridden through DefaultRefStyle
        /// </summary>
        protected override Valmerex.Zen.KRefStyle InternalDefaultRefStyle
            { get { var _result_ = DefaultRefStyle; GC.KeepAlive(this); return _result_; } }

        /// <summary>
        /// This is a type id accessor.
        /// </summary>
        public static unsafe Valmerex.Zen.KType KTypeId
            { get { var _result_ = new Valmerex.Zen.KType(*(IntPtr*)Module1.__imp_xxGoSurfaceBoxGlobalX_type); return _result_; } }

        /// <summary>
        /// Return default reference style of measruement and/or feature, which could be
        /// overridden through a call to GoMeasurement.SetRefStyle
        /// </summary>
        /// <returns>Default reference style of measurement</returns>
        public static KRefStyle DefaultRefStyle
        {
            // Every call returns KRefStyle.Absolute. This is a fixed value, the same for every
            // instance.
            get {
                return KRefStyle.Absolute;
            }
        }

        /// <summary>
        /// This constructor is for internal SDK pointer wrapping.
        /// User must call super.GetHandle() to get attached object then construct
        /// object of specific type.
        /// </summary>
        /// <param name="handle">SDK handle to wrap</param>
        /// <returns>
        /// New instance or null if handle is null pointer.
        /// </returns>
        public GoSurfaceBoxGlobalX(IntPtr handle)
        	: base(handle)
        {
        }
    }

    /// <summary>
    /// Measures the global Y-axis distance to the edge of a box
    /// </summary>
    public class GoSurfaceBoxGlobalY : Valmerex.GoSdk.Tools.GoMeasurement
    {
        /// <summary>
        /// Default reference style of the measurement, can be overridden through DefaultRefStyle
        /// </summary>
        protected override Valmerex.Zen.KRefStyle InternalDefaultRefStyle
            { get { var _result_ = DefaultRefStyle; GC.KeepAlive(this); return _result_; } }

        /// <summary>
        /// This is a type id accessor.
        /// </summary>
        public static unsafe Valmerex.Zen.KType KTypeId
            { get { var _result_ = new Valmerex.Zen.KType(*(IntPtr*)Module1.__imp_xxGoSurfaceBoxGlobalY_type); return _result_; } }

        /// <summary>
        /// Return default reference style of measruement and/or feature, which could be
        /// overridden through a call to GoMeasurement.SetRefStyle
        /// </summary>
        /// <returns>Default reference style of measurement</returns>
        public static KRefStyle DefaultRefStyle
        {
            // Every call returns KRefStyle.Absolute, with no native call.
            get {
                return KRefStyle.Absolute;
            }
        }

        /// <summary>
        /// This constructor is for internal SDK pointer wrapping.
        /// User must call super.GetHandle() to get attached object then construct
        /// object of specific type.
        /// </summary>
        /// <param name="handle">SDK handle to wrap</param>
        /// <returns>
        /// New instance or null if handle is null pointer.
        /// </returns>
        public GoSurfaceBoxGlobalY(IntPtr handle)
        	: base(handle)
        {
        }
    }

    /// <summary>
    /// Measures the global Z-axis distance and angle from the origin to the edge of a box
    /// </summary>
    public class GoSurfaceBoxGlobalZAngle : Valmerex.GoSdk.Tools.GoMeasurement
    {
        /// <summary>
        /// Default reference style of the measurement, can be overridden through DefaultRefStyle
        /// </summary>
        protected override Valmerex.Zen.KRefStyle InternalDefaultRefStyle
            { get { var _result_ = DefaultRefStyle; GC.KeepAlive(this); return _result_; } }

        /// <summary>
        /// This is a type id accessor.
        /// </summary>
        public static unsafe Valmerex.Zen.KType KTypeId
            { get { var _result_ = new Valmerex.Zen.KType(*(IntPtr*)Module1.__imp_xxGoSurfaceBoxGlobalZAngle_type); return _result_; } }

        /// <summary>
        /// Return default reference style of measruement and/or feature, which could be
        /// overridden through a call to GoMeasurement.SetRefStyle
        /// </summary>
        /// <returns>Default reference style of measurement</returns>
        public static KRefStyle DefaultRefStyle
        {
            // Every call returns KRefStyle.Absolute. InternalDefaultRefStyle returns this property
            // unchanged.
            get {
                return KRefStyle.Absolute;
            }
        }

        /// <summary>
        /// This constructor is for internal SDK pointer wrapping.
        /// User must call super.GetHandle() to get attached object then construct
        /// object of specific type.
        /// </summary>
        /// <param name="handle">SDK handle to wrap</param>
        /// <returns>
        /// New instance or null if handle is null pointer.
        /// </returns>
        public GoSurfaceBoxGlobalZAngle(IntPtr handle)
        	: base(handle)
        {
        }
    }

    /// <summary>
    /// Measures the length of an axis-aligned box
    /// </summary>
    public class GoSurfaceBoxLength : Valmerex.GoSdk.Tools.GoMeasurement
    {
        /// <summary>
        /// Default reference style of the measurement, can be overridden through DefaultRefStyle
        /// </summary>
        protected override Valmerex.Zen.KRefStyle InternalDefaultRefStyle
            { get { var _result_ = DefaultRefStyle; GC.KeepAlive(this); return _result_; } }

        /// <summary>
        /// This is a type id accessor.
        /// </summary>
        public static unsafe Valmerex.Zen.KType KTypeId
            { get { var _result_ = new Valmerex.Zen.KType(*(IntPtr*)Module1.__imp_xxGoSurfaceBoxLength_type); return _result_; } }

        /// <summary>
        /// Return default reference style of measruement and/or feature, which could be
        /// overridden through a call to GoMeasurement.SetRefStyle
        /// </summary>
        /// <returns>Default reference style of measurement</returns>
        public static KRefStyle DefaultRefStyle
        {
            // Every call returns KRefStyle.Absolute. It is readable from the type alone, before
            // any handle is wrapped.
            get {
                return KRefStyle.Absolute;
            }
        }

        /// <summary>
        /// This constructor is for internal SDK pointer wrapping.
        /// User must call super.GetHandle() to get attached object then construct
        /// object of specific type.
        /// </summary>
        /// <param name="handle">SDK handle to wrap</param>
        /// <returns>
        /// New instance or null if handle is null pointer.
        /// </returns>
        public GoSurfaceBoxLength(IntPtr handle)
        	: base(handle)
        {
        }
    }

    /// <summary>
    /// Measures the width of an axis-aligned box
    /// </summary>
    public class GoSurfaceBoxWidth : Valmerex.GoSdk.Tools.GoMeasurement
    {
        /// <summary>
        /// Default reference style of the measurement, can be overridden through DefaultRefStyle
        /// </summary>
        protected override Valmerex.Zen.KRefStyle InternalDefaultRefStyle
            { get { var _result_ = DefaultRefStyle; GC.KeepAlive(this); return _result_; } }

        /// <summary>
        /// This is a type id accessor.
        /// </summary>
        public static unsafe Valmerex.Zen.KType KTypeId
            { get { var _result_ = new Valmerex.Zen.KType(*(IntPtr*)Module1.__imp_xxGoSurfaceBoxWidth_type); return _result_; } }

        /// <summary>
        /// Return default reference style of measruement and/or feature, which could be
        /// overridden through a call to GoMeasurement.SetRefStyle
        /// </summary>
        /// <returns>Default reference style of measurement</returns>
        public static KRefStyle DefaultRefStyle
        {
            // Every call returns KRefStyle.Absolute. It is a constant and does not depend on
            // instance state.
            get {
                return KRefStyle.Absolute;
            }
        }

        /// <summary>
        /// This constructor is for internal SDK pointer wrapping.
        /// User must call super.GetHandle() to get attached object then construct
        /// object of specific type.
        /// </summary>
        /// <param name="handle">SDK handle to wrap</param>
        /// <returns>
        /// New instance or null if handle is null pointer.
        /// </returns>
        public GoSurfaceBoxWidth(IntPtr handle)
        	: base(handle)
        {
        }
    }

    /// <summary>
    /// Measures height of an axis-aligned box
    /// </summary>
    public class GoSurfaceBoxHeight : Valmerex.GoSdk.Tools.GoMeasurement
    {
        /// <summary>
        /// Default reference style of the measurement, can be overridden through DefaultRefStyle
        /// </summary>
        protected override Valmerex.Zen.KRefStyle InternalDefaultRefStyle
            { get { var _result_ = DefaultRefStyle; GC.KeepAlive(this); return _result_; } }

        /// <summary>
        /// This is a type id accessor.
        /// </summary>
        public static unsafe Valmerex.Zen.KType KTypeId
            { get { var _result_ = new Valmerex.Zen.KType(*(IntPtr*)Module1.__imp_xxGoSurfaceBoxHeight_type); return _result_; } }

        /// <summary>
        /// Return default reference style of measruement and/or feature, which could be
        /// overridden through a call to GoMeasurement.SetRefStyle
        /// </summary>
        /// <returns>Default reference style of measurement</returns>
        public static KRefStyle DefaultRefStyle
        {
            // Every call returns KRefStyle.Absolute, without touching the native object.
            get {
                return KRefStyle.Absolute;
            }
        }

        /// <summary>
        /// This constructor is for internal SDK pointer wrapping.
        /// User must call super.GetHandle() to get attached object then construct
        /// object of specific type.
        /// </summary>
        /// <param name="handle">SDK handle to wrap</param>
        /// <returns>
        /// New instance or null if handle is null pointer.
        /// </returns>
        public GoSurfaceBoxHeight(IntPtr handle)
        	: base(handle)
        {
        }
    }

    /// <summary>
    /// Measures the distance between edges of of two boxes parallel to the X-axis
    /// </summary>
    public class GoSurfaceDimWidth : Valmerex.GoSdk.Tools.GoMeasurement
    {
        /// <summary>
        /// Default reference style of the measurement, can be overridden through DefaultRefStyle
        /// </summary>
        protected override Valmerex.Zen.KRefStyle InternalDefaultRefStyle
            { get { var _result_ = DefaultRefStyle; GC.KeepAlive(this); return _result_; } }

        /// <summary>
        /// This is a type id accessor.
        /// </summary>
        public static unsafe Valmerex.Zen.KType KTypeId
            { get { var _result_ = new Valmerex.Zen.KType(*(IntPtr*)Module1.__imp_xxGoSurfaceDimWidth_type); return _result_; } }

        /// <summary>
        /// Return default reference style of measruement and/or feature, which could be
        /// overridden through a call to GoMeasurement.SetRefStyle
        /// </summary>
        /// <returns>Default reference style of measurement</returns>
        public static KRefStyle DefaultRefStyle
        {
            // Every call returns KRefStyle.Absolute, and no native call is made. This reference
            // style is separate from AbsoluteEnabled below. AbsoluteEnabled is read and written
            // through the native handle, while this value is a constant. Changing one does not
            // change the other. AbsoluteEnabled sends true as byte 1 and false as byte 0 to
            // GoSurfaceDimWidth_EnableAbsolute. It reads the native byte back through ToBool.
            get {
                return KRefStyle.Absolute;
            }
        }

        /// <summary>
        /// This constructor is for internal SDK pointer wrapping.
        /// User must call super.GetHandle() to get attached object then construct
        /// object of specific type.
        /// </summary>
        /// <param name="handle">SDK handle to wrap</param>
        /// <returns>
        /// New instance or null if handle is null pointer.
        /// </returns>
        public GoSurfaceDimWidth(IntPtr handle)
        	: base(handle)
        {
        }

        /// <summary>
        /// If true, calculated measurement will be the absolute value of the X distance between the boxes
        /// </summary>
        public unsafe bool AbsoluteEnabled { [return: MarshalAs(UnmanagedType.U1)] get { var _result_ = Module1.GoSurfaceDimWidth_AbsoluteEnabled(Handle).ToBool(); GC.KeepAlive(this); return _result_; } [param: MarshalAs(UnmanagedType.U1)] set { Module1.GoSurfaceDimWidth_EnableAbsolute(Handle, value ? (Byte)1 : (Byte)0).Check(); GC.KeepAlive(this); } }
    }

    /// <summary>
    /// Measures the distance between edges of of two boxes parallel to the Z-axis
    /// </summary>
    public class GoSurfaceDimHeight : Valmerex.GoSdk.Tools.GoMeasurement
    {
        /// <summary>
        /// Default reference style of the measurement, can be overridden through DefaultRefStyle
        /// </summary>
        protected override Valmerex.Zen.KRefStyle InternalDefaultRefStyle
            { get { var _result_ = DefaultRefStyle; GC.KeepAlive(this); return _result_; } }

        /// <summary>
        /// This is a type id accessor.
        /// </summary>
        public static unsafe Valmerex.Zen.KType KTypeId
            { get { var _result_ = new Valmerex.Zen.KType(*(IntPtr*)Module1.__imp_xxGoSurfaceDimHeight_type); return _result_; } }

        /// <summary>
        /// Return default reference style of measruement and/or feature, which could be
        /// overridden through a call to GoMeasurement.SetRefStyle
        /// </summary>
        /// <returns>Default reference style of measurement</returns>
        public static KRefStyle DefaultRefStyle
        {
            // Every call returns KRefStyle.Absolute without touching the handle. It does not
            // depend on AbsoluteEnabled. That property is a separate native setting, passed as
            // byte 1 for true and byte 0 for false, and its setter runs Check on the native
            // result. InternalDefaultRefStyle reads this property, so editing the value here
            // changes both the static and the instance answer.
            get {
                return KRefStyle.Absolute;
            }
        }

        /// <summary>
        /// This constructor is for internal SDK pointer wrapping.
        /// User must call super.GetHandle() to get attached object then construct
        /// object of specific type.
        /// </summary>
        /// <param name="handle">SDK handle to wrap</param>
        /// <returns>
        /// New instance or null if handle is null pointer.
        /// </returns>
        public GoSurfaceDimHeight(IntPtr handle)
        	: base(handle)
        {
        }

        /// <summary>
        /// If true, calculated measurement will be the absolute value of the Z distance between the boxes
        /// </summary>
        public unsafe bool AbsoluteEnabled { [return: MarshalAs(UnmanagedType.U1)] get { var _result_ = Module1.GoSurfaceDimHeight_AbsoluteEnabled(Handle).ToBool(); GC.KeepAlive(this); return _result_; } [param: MarshalAs(UnmanagedType.U1)] set { Module1.GoSurfaceDimHeight_EnableAbsolute(Handle, value ? (Byte)1 : (Byte)0).Check(); GC.KeepAlive(this); } }
    }

    /// <summary>
    /// Measures the distance between edges of of two boxes parallel to the Y-axis
    /// </summary>
    public class GoSurfaceDimLength : Valmerex.GoSdk.Tools.GoMeasurement
    {
        /// <summary>
        /// Default reference style of the measurement, can be overridden through DefaultRefStyle
        /// </summary>
        protected override Valmerex.Zen.KRefStyle InternalDefaultRefStyle
            { get { var _result_ = DefaultRefStyle; GC.KeepAlive(this); return _result_; } }

        /// <summary>
        /// This is a type id accessor.
        /// </summary>
        public static unsafe Valmerex.Zen.KType KTypeId
            { get { var _result_ = new Valmerex.Zen.KType(*(IntPtr*)Module1.__imp_xxGoSurfaceDimLength_type); return _result_; } }

        /// <summary>
        /// Return default reference style of measruement and/or feature, which could be
        /// overridden through a call to GoMeasurement.SetRefStyle
        /// </summary>
        /// <returns>Default reference style of measurement</returns>
        public static KRefStyle DefaultRefStyle
        {
            // Every call returns KRefStyle.Absolute, and nothing is read from the native object.
            // AbsoluteEnabled is kept apart from this value: it goes through
            // GoSurfaceDimLength_AbsoluteEnabled and GoSurfaceDimLength_EnableAbsolute with a
            // one-byte flag, 1 or 0. The instance override InternalDefaultRefStyle forwards here,
            // so both stay in step.
            get {
                return KRefStyle.Absolute;
            }
        }

        /// <summary>
        /// This constructor is for internal SDK pointer wrapping.
        /// User must call super.GetHandle() to get attached object then construct
        /// object of specific type.
        /// </summary>
        /// <param name="handle">SDK handle to wrap</param>
        /// <returns>
        /// New instance or null if handle is null pointer.
        /// </returns>
        public GoSurfaceDimLength(IntPtr handle)
        	: base(handle)
        {
        }

        /// <summary>
        /// If true, calculated measurement will be the absolute value of the Y distance between the boxes
        /// </summary>
        public unsafe bool AbsoluteEnabled { [return: MarshalAs(UnmanagedType.U1)] get { var _result_ = Module1.GoSurfaceDimLength_AbsoluteEnabled(Handle).ToBool(); GC.KeepAlive(this); return _result_; } [param: MarshalAs(UnmanagedType.U1)] set { Module1.GoSurfaceDimLength_EnableAbsolute(Handle, value ? (Byte)1 : (Byte)0).Check(); GC.KeepAlive(this); } }
    }

    /// <summary>
    /// Measures the direct distance between two boxes
    /// </summary>
    public class GoSurfaceDimDistance : Valmerex.GoSdk.Tools.GoMeasurement
    {
        /// <summary>
        /// Default reference style of the measurement, can be overridden through DefaultRefStyle
        /// </summary>
        protected override Valmerex.Zen.KRefStyle InternalDefaultRefStyle
            { get { var _result_ = DefaultRefStyle; GC.KeepAlive(this); return _result_; } }

        /// <summary>
        /// This is a type id accessor.
        /// </summary>
        public static unsafe Valmerex.Zen.KType KTypeId
            { get { var _result_ = new Valmerex.Zen.KType(*(IntPtr*)Module1.__imp_xxGoSurfaceDimDistance_type); return _result_; } }

        /// <summary>
        /// Return default reference style of measruement and/or feature, which could be
        /// overridden through a call to GoMeasurement.SetRefStyle
        /// </summary>
        /// <returns>Default reference style of measurement</returns>
        public static KRefStyle DefaultRefStyle
        {
            // Every call returns KRefStyle.Absolute. Unlike the width, height and length
            // measurements, this class has no AbsoluteEnabled setting to sit beside it.
            get {
                return KRefStyle.Absolute;
            }
        }

        /// <summary>
        /// This constructor is for internal SDK pointer wrapping.
        /// User must call super.GetHandle() to get attached object then construct
        /// object of specific type.
        /// </summary>
        /// <param name="handle">SDK handle to wrap</param>
        /// <returns>
        /// New instance or null if handle is null pointer.
        /// </returns>
        public GoSurfaceDimDistance(IntPtr handle)
        	: base(handle)
        {
        }
    }

    /// <summary>
    /// Measures the distance between surface planes in the direction parallel to the Z-axis
    /// </summary>
    public class GoSurfaceDimPlaneDistance : Valmerex.GoSdk.Tools.GoMeasurement
    {
        /// <summary>
        /// Default reference style of the measurement, can be overridden through DefaultRefStyle
        /// </summary>
        protected override Valmerex.Zen.KRefStyle InternalDefaultRefStyle
            { get { var _result_ = DefaultRefStyle; GC.KeepAlive(this); return _result_; } }

        /// <summary>
        /// This is a type id accessor.
        /// </summary>
        public static unsafe Valmerex.Zen.KType KTypeId
            { get { var _result_ = new Valmerex.Zen.KType(*(IntPtr*)Module1.__imp_xxGoSurfaceDimPlaneDistance_type); return _result_; } }

        /// <summary>
        /// Return default reference style of measruement and/or feature, which could be
        /// overridden through a call to GoMeasurement.SetRefStyle
        /// </summary>
        /// <returns>Default reference style of measurement</returns>
        public static KRefStyle DefaultRefStyle
        {
            // Every call returns KRefStyle.Absolute. InternalDefaultRefStyle forwards to this
            // getter.
            get {
                return KRefStyle.Absolute;
            }
        }

        /// <summary>
        /// This constructor is for internal SDK pointer wrapping.
        /// User must call super.GetHandle() to get attached object then construct
        /// object of specific type.
        /// </summary>
        /// <param name="handle">SDK handle to wrap</param>
        /// <returns>
        /// New instance or null if handle is null pointer.
        /// </returns>
        public GoSurfaceDimPlaneDistance(IntPtr handle)
        	: base(handle)
        {
        }
    }

    /// <summary>
    /// Measures the distance to the projected center point (in the X-axis) from the middle point of the edge (in the Z-axis) between two surface planes
    /// </summary>
    public class GoSurfaceDimCenterX : Valmerex.GoSdk.Tools.GoMeasurement
    {
        /// <summary>
        /// Default reference style of the measurement, can be overridden through DefaultRefStyle
        /// </summary>
        protected override Valmerex.Zen.KRefStyle InternalDefaultRefStyle
            { get { var _result_ = DefaultRefStyle; GC.KeepAlive(this); return _result_; } }

        /// <summary>
        /// This is a type id accessor.
        /// </summary>
        public static unsafe Valmerex.Zen.KType KTypeId
            { get { var _result_ = new Valmerex.Zen.KType(*(IntPtr*)Module1.__imp_xxGoSurfaceDimCenterX_type); return _result_; } }

        /// <summary>
        /// Return default reference style of measruement and/or feature, which could be
        /// overridden through a call to GoMeasurement.SetRefStyle
        /// </summary>
        /// <returns>Default reference style of measurement</returns>
        public static KRefStyle DefaultRefStyle
        {
            // Every call returns KRefStyle.Absolute, the same for every instance, with no native
            // call.
            get {
                return KRefStyle.Absolute;
            }
        }

        /// <summary>
        /// This constructor is for internal SDK pointer wrapping.
        /// User must call super.GetHandle() to get attached object then construct
        /// object of specific type.
        /// </summary>
        /// <param name="handle">SDK handle to wrap</param>
        /// <returns>
        /// New instance or null if handle is null pointer.
        /// </returns>
        public GoSurfaceDimCenterX(IntPtr handle)
        	: base(handle)
        {
        }
    }

    /// <summary>
    /// Measures the distance to the projected center point (in the Y-axis) from the middle point of the edge (in the Z-axis) between two surface planes
    /// </summary>
    public class GoSurfaceDimCenterY : Valmerex.GoSdk.Tools.GoMeasurement
    {
        /// <summary>
        /// Default reference style of the measurement, can be overridden through DefaultRefStyle
        /// </summary>
        protected override Valmerex.Zen.KRefStyle InternalDefaultRefStyle
            { get { var _result_ = DefaultRefStyle; GC.KeepAlive(this); return _result_; } }

        /// <summary>
        /// This is a type id accessor.
        /// </summary>
        public static unsafe Valmerex.Zen.KType KTypeId
            { get { var _result_ = new Valmerex.Zen.KType(*(IntPtr*)Module1.__imp_xxGoSurfaceDimCenterY_type); return _result_; } }

        /// <summary>
        /// Return default reference style of measruement and/or feature, which could be
        /// overridden through a call to GoMeasurement.SetRefStyle
        /// </summary>
        /// <returns>Default reference style of measurement</returns>
        public static KRefStyle DefaultRefStyle
        {
            // Every call returns KRefStyle.Absolute. Editing this getter changes both the static
            // default and the one InternalDefaultRefStyle reports.
            get {
                return KRefStyle.Absolute;
            }
        }

        /// <summary>
        /// This constructor is for internal SDK pointer wrapping.
        /// User must call super.GetHandle() to get attached object then construct
        /// object of specific type.
        /// </summary>
        /// <param name="handle">SDK handle to wrap</param>
        /// <returns>
        /// New instance or null if handle is null pointer.
        /// </returns>
        public GoSurfaceDimCenterY(IntPtr handle)
        	: base(handle)
        {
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileStripHeight_Location(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoProfileStripHeight_SelectIndex(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileStripHeight_SelectType(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileStripHeight_SetLocation(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileStripHeight_SetSelectIndex(IntPtr self, uint value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileStripHeight_SetSelectType(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoProfileStripWidth_SelectIndex(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileStripWidth_SelectType(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileStripWidth_SetSelectIndex(IntPtr self, uint value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileStripWidth_SetSelectType(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileStripX_Location(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoProfileStripX_SelectIndex(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileStripX_SelectType(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileStripX_SetLocation(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileStripX_SetSelectIndex(IntPtr self, uint value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileStripX_SetSelectType(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileStripZ_Location(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoProfileStripZ_SelectIndex(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileStripZ_SelectType(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileStripZ_SetLocation(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileStripZ_SetSelectIndex(IntPtr self, uint value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileStripZ_SetSelectType(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSurfaceDimHeight_AbsoluteEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceDimHeight_EnableAbsolute(IntPtr self, byte value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSurfaceDimLength_AbsoluteEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceDimLength_EnableAbsolute(IntPtr self, byte value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSurfaceDimWidth_AbsoluteEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSurfaceDimWidth_EnableAbsolute(IntPtr self, byte value);
        internal static unsafe void** __imp_xxGoProfilePanelRightFlushX_type = (void**)-1;
        internal static unsafe void** __imp_xxGoProfilePanelRightFlushZ_type = (void**)-1;
        internal static unsafe void** __imp_xxGoProfilePanelRightGapZ_type = (void**)-1;
        internal static unsafe void** __imp_xxGoProfilePanelRightSurfaceAngle_type = (void**)-1;
        internal static unsafe void** __imp_xxGoProfilePositionX_type = (void**)-1;
        internal static unsafe void** __imp_xxGoProfilePositionZ_type = (void**)-1;
        internal static unsafe void** __imp_xxGoProfileRoundCornerAngle_type = (void**)-1;
        internal static unsafe void** __imp_xxGoProfileRoundCornerX_type = (void**)-1;
        internal static unsafe void** __imp_xxGoProfileRoundCornerZ_type = (void**)-1;
        internal static unsafe void** __imp_xxGoProfileStripHeight_type = (void**)-1;
        internal static unsafe void** __imp_xxGoProfileStripWidth_type = (void**)-1;
        internal static unsafe void** __imp_xxGoProfileStripX_type = (void**)-1;
        internal static unsafe void** __imp_xxGoProfileStripZ_type = (void**)-1;
        internal static unsafe void** __imp_xxGoSurfaceBoxGlobalX_type = (void**)-1;
        internal static unsafe void** __imp_xxGoSurfaceBoxGlobalY_type = (void**)-1;
        internal static unsafe void** __imp_xxGoSurfaceBoxGlobalZAngle_type = (void**)-1;
        internal static unsafe void** __imp_xxGoSurfaceBoxHeight_type = (void**)-1;
        internal static unsafe void** __imp_xxGoSurfaceBoxLength_type = (void**)-1;
        internal static unsafe void** __imp_xxGoSurfaceBoxWidth_type = (void**)-1;
        internal static unsafe void** __imp_xxGoSurfaceBoxX_type = (void**)-1;
        internal static unsafe void** __imp_xxGoSurfaceBoxY_type = (void**)-1;
        internal static unsafe void** __imp_xxGoSurfaceBoxZ_type = (void**)-1;
        internal static unsafe void** __imp_xxGoSurfaceBoxZAngle_type = (void**)-1;
        internal static unsafe void** __imp_xxGoSurfaceDimCenterX_type = (void**)-1;
        internal static unsafe void** __imp_xxGoSurfaceDimCenterY_type = (void**)-1;
        internal static unsafe void** __imp_xxGoSurfaceDimDistance_type = (void**)-1;
        internal static unsafe void** __imp_xxGoSurfaceDimHeight_type = (void**)-1;
        internal static unsafe void** __imp_xxGoSurfaceDimLength_type = (void**)-1;
        internal static unsafe void** __imp_xxGoSurfaceDimPlaneDistance_type = (void**)-1;
        internal static unsafe void** __imp_xxGoSurfaceDimWidth_type = (void**)-1;
    }
}
