using System;
using System.Runtime.InteropServices;
using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils.Internal;
using Valmerex.Zen.Data;


namespace Valmerex.GoSdk {
  /// <summary>
  /// Provides access to the part detection in the part profile tool.
  /// </summary>
  public partial class GoPartDetection : KObject {
    /// <summary>
    /// The reference style is fixed per class, so this override only forwards the static
    /// DefaultRefStyle and never reads native state.
    /// </summary>
    protected override KRefStyle InternalDefaultRefStyle {
      get {
        KRefStyle kRefStyle = DefaultRefStyle;
        GC.KeepAlive(this);
        return kRefStyle;
      }
    }


    /// <summary>
    /// Returns the KType instance of the class. Used for all classes inheriting from KObject.
    /// </summary>
    public static KType KTypeId {
      get {
        // Each call wraps the same native type handle in a new KType, so callers should compare
        // types by value rather than by reference.
        IntPtr typeHandle = Module1.xxGoPartDetection_type;
        return new KType(typeHandle);
      }
    }



    /// <summary>
    ///Default reference style for the class
    /// </summary>
    public static KRefStyle DefaultRefStyle {
      // None means this wrapper does not add or release a native reference, so the native object
      // must outlive every wrapper built on its handle.
      get { return KRefStyle.None; }
    }



    /// <summary>
    /// Public constructor used in the static From methods
    /// </summary>
    /// <param name="handle"></param>
    public GoPartDetection(IntPtr handle) : base(handle) {}


    /// <summary>
    /// Determines if part detection is enabled. This is the primary control
    /// for using the part detection algorithm.<para/>
    /// Set if the toolset allows the algorithm. See EnablePartDetectionUsed.<para/>
    /// <para>Default: false</para>
    /// </summary>
    /// <value> The new value. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    [return: MarshalAs( UnmanagedType.I1 )]
    public bool PartDetectionEnabled {
      get {
        // The native call returns an int flag, so ToBool converts it here; the getter has no error
        // code to check.
        int result = Module1.GoPartDetection_PartDetectionEnabled(Handle);
        // GC.KeepAlive runs after the native call so the wrapper, and the handle it owns, cannot
        // be collected while native code is still using it.
        GC.KeepAlive(this);
        return KInternalUtils.ToBool(result);
      }
      [param: MarshalAs( UnmanagedType.I1 )]
      set {
        // The bool is sent as 1 or 0 because the native side takes an integer flag, not a managed
        // bool.
        int result = Module1.GoPartDetection_EnablePartDetection(Handle, (value ? 1 : 0));
        GC.KeepAlive(this);
        // Check turns a failing native status into a KException, and it runs after KeepAlive so
        // the object stays alive through the whole call before any throw.
        KInternalUtils.Check( result );
      }
    }

    /// <summary>
    /// Determines if the EnablePartDetection algorithm's node can be set.
    /// </summary>
    /// <value> True if enable part detection used, false if not. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    [return: MarshalAs( UnmanagedType.I1 )]
    public bool EnablePartDetectionUsed {
      get {
        // Read this flag before setting PartDetectionEnabled, because the toolset may not allow
        // the algorithm, and a write in that case comes back as a failing status.
        int result = Module1.GoPartDetection_EnablePartDetectionUsed(Handle);
        GC.KeepAlive(this);
        return KInternalUtils.ToBool(result);
      }
    }

    /// <summary>
    ///  Gets if the part detection is enabled in the configured system.<para/>
    /// </summary>
    /// <value> True if part detection is enabled in the configured system, false if not. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    [return: MarshalAs( UnmanagedType.I1 )]
    public bool PartDetectionEnabledSystemValue {
      get {
        // This reports the value the configured system is actually using, which can differ from
        // the requested PartDetectionEnabled setting.
        int result = Module1.GoPartDetection_PartDetectionEnabledSystemValue(Handle);
        GC.KeepAlive(this);
        return KInternalUtils.ToBool(result);
      }
    }
  

    /// <summary>
    /// Gets the minimum valid value for Threshold. The
    /// value returned is the minimum part height.<para/>
    /// Units: MM
    /// </summary>
    /// <value> The threshold limit minimum. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double ThresholdLimitMin {
      get {
        // Limit getters return the raw double and have no status to check, so a failure cannot
        // raise an exception here.
        double result = Module1.GoPartDetection_ThresholdLimitMin( Handle );
        GC.KeepAlive(this);
        return result;
      }
    }

    /// <summary>
    /// Gets the maximum valid value for Threshold. The
    /// value returned is the maximum part height.<para/>
    /// Units: MM
    /// </summary>
    /// <value> The threshold limit maximum. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double ThresholdLimitMax {
      get {
        double result = Module1.GoPartDetection_ThresholdLimitMax( Handle );
        GC.KeepAlive(this);
        return result;
      }
    }

    /// <summary>
    /// The threshold that determines when a part is detected. Values below this threshold will
    /// not be considered a part. Values above this threshold will be considered a part.<para/>
    /// Note that the center of the threshold range is defined as the zero reference point.<para/>
    /// Units: MM
    /// </summary>
    /// <value> The new threshold. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double Threshold {
      get {
        // The value is in millimetres, and zero is the centre of the threshold range, not the
        // bottom of it.
        double result = Module1.GoPartDetection_Threshold(Handle);
        GC.KeepAlive(this);
        return result;
      }
      set {

        // Values outside ThresholdLimitMin to ThresholdLimitMax are left for the native side to
        // reject, and Check then throws.
        int result = Module1.GoPartDetection_SetThreshold(Handle, value);
        GC.KeepAlive(this);
        KInternalUtils.Check( result );
      }
    }

    /// <summary>
    /// Determines what side of the threshold will detect a part. Options include positve (above
    /// threshold) or negative (below threshold).<para/>
    /// <para>Default: Positive.</para>
    /// </summary>
    /// <value> The new threshold direction. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public GoPartHeightThresholdDirection ThresholdDirection {
      get {
        // The enum wrapper is built and then its Value is filled in from the raw native int, so an
        // unknown code passes through unchanged.
        GoPartHeightThresholdDirection goPartHeightThresholdDirection = new GoPartHeightThresholdDirection();
        int csValueVar = Module1.GoPartDetection_ThresholdDirection(Handle);
        goPartHeightThresholdDirection.Value = csValueVar;
        GoPartHeightThresholdDirection result = goPartHeightThresholdDirection;
        GC.KeepAlive(this);
        return result;
      }
      set {
        // Only the raw integer Value goes to native code; the setter does not check whether it is
        // a known direction.
        int csValueVar = value.Value;
        int result = Module1.GoPartDetection_SetThresholdDirection(Handle, csValueVar);
        GC.KeepAlive(this);
        KInternalUtils.Check( result );
      }
    }


    /// <summary>
    /// Determines if a single point can qualify as a part. True means that parts can
    /// be as small as one data point. False means that parts must have at least as
    /// many data points as the spatial filter mask size.
    /// <para>Default: false.</para>
    /// </summary>
    /// <value> True to allow parts as small as one data point, false otherwise. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    [return: MarshalAs( UnmanagedType.I1 )]
    public bool IncludeSinglePoints {
      get {
        int result = Module1.GoPartDetection_IncludeSinglePoints(Handle);
        GC.KeepAlive(this);
        return KInternalUtils.ToBool(result);
      }
      [param: MarshalAs( UnmanagedType.I1 )]
      set {
        // Setting this to false means a part needs at least the spatial filter mask size in data
        // points.
        int result = Module1.GoPartDetection_SetIncludeSinglePoints(Handle, (value ? 1 : 0));
        GC.KeepAlive(this);
        KInternalUtils.Check( result );
      }
    }

    /// <summary>
    /// Determines if the IncludeSinglePoints algorithm's node can be set.
    /// </summary>
    /// <value> True if include single points used, false if not. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    [return: MarshalAs( UnmanagedType.I1 )]
    public bool IncludeSinglePointsUsed {
      get {
        int result = Module1.GoPartDetection_IncludeSinglePointsUsed(Handle);
        GC.KeepAlive(this);
        return KInternalUtils.ToBool(result);
      }
    }


    /// <summary>
    /// Determines if the part width and length are in
    /// the XY plane (the coordinate system facing the laser emitter) or the XZ plane
    /// (the coordinate system laser plane).
    /// <para>Default: LaserPlane.</para>
    /// </summary>
    /// <value> The new frame of reference. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public GoPartFrameOfReference FrameOfReference {
      get {
        GoPartFrameOfReference goPartFrameOfReference = new GoPartFrameOfReference();
        // Width-based settings such as GapWidth and PaddingWidth change units with this value:
        // millimetres in the laser plane, encoder ticks in the XY plane.
        int csValueVar = Module1.GoPartDetection_FrameOfReference(Handle);
        goPartFrameOfReference.Value = csValueVar;
        GoPartFrameOfReference result = goPartFrameOfReference;
        GC.KeepAlive(this);
        return result;
      }
      set {
        int csValueVar = value.Value;
        int result = Module1.GoPartDetection_SetFrameOfReference(Handle, csValueVar);
        GC.KeepAlive(this);
        KInternalUtils.Check( result );
      }
    }


    /// <summary>
    /// Determines if the FrameOfReference algorithm's node can be set.
    /// </summary>
    /// <value> True if frame of reference used, false if not. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    [return: MarshalAs( UnmanagedType.I1 )]
    public bool FrameOfReferenceUsed {
      get {
        int result = Module1.GoPartDetection_FrameOfReferenceUsed(Handle);
        GC.KeepAlive(this);
        return KInternalUtils.ToBool(result);
      }
    }


    /// <summary>
    /// Gets the minimum valid value for GapWidth.<para/>
    /// Units: MM
    /// </summary>
    /// <value> The gap width limit minimum. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double GapWidthLimitMin {
      get {
        double result = Module1.GoPartDetection_GapWidthLimitMin( Handle );
        GC.KeepAlive(this);
        return result;
      }
    }

    /// <summary>
    /// Gets the maximum valid value for GapWidth.<para/>
    /// Units: MM
    /// </summary>
    /// <value> The gap width limit maximum. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double GapWidthLimitMax {
      get {
        double result = Module1.GoPartDetection_GapWidthLimitMax( Handle );
        GC.KeepAlive(this);
        return result;
      }
    }

    /// <summary>
    /// Minimum width of the background space appearing between parts.
    /// Units depend on FrameOfReference property:
    /// <para>- LaserPlane: MM.</para>
    /// <para>- XYPlane: Encoder ticks.</para>
    /// <para>Default: 0.1 MM or 1000 Encoder ticks.</para>
    /// </summary>
    /// <value> Width of the gap. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double GapWidth {
      get {
        // The unit follows FrameOfReference, so the same number means millimetres in LaserPlane
        // and encoder ticks in XYPlane; 0.1 mm and 1000 ticks are the two defaults.
        double result = Module1.GoPartDetection_GapWidth(Handle);
        GC.KeepAlive(this);
        return result;
      }
      set {

        // Change FrameOfReference before writing this, otherwise the number is read in the other
        // unit.
        int result = Module1.GoPartDetection_SetGapWidth(Handle, value);
        GC.KeepAlive(this);
        KInternalUtils.Check( result );
      }
    }


    /// <summary>
    /// Determines if the GapWidth algorithm's node can be set.
    /// </summary>
    /// <value> True if gap width used, false if not. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    [return: MarshalAs( UnmanagedType.I1 )]
    public bool GapWidthUsed {
      get {
        int result = Module1.GoPartDetection_GapWidthUsed(Handle);
        GC.KeepAlive(this);
        return KInternalUtils.ToBool(result);
      }
    }


    /// <summary>
    /// Gets the minimum valid value for GapLength.
    /// Units: Profile
    /// </summary>
    /// <value> The gap length limit minimum. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double GapLengthLimitMin {
      get {
        double result = Module1.GoPartDetection_GapLengthLimitMin( Handle );
        GC.KeepAlive(this);
        return result;
      }
    }

    /// <summary>
    /// Gets the maximum valid value for GapLength.
    /// Units: Profile
    /// </summary>
    /// <value> The gap length limit maximum. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double GapLengthLimitMax {
      get {
        double result = Module1.GoPartDetection_GapLengthLimitMax( Handle );
        GC.KeepAlive(this);
        return result;
      }
    }

    /// <summary>
    /// Minimum length of the background space appearing between parts.
    /// <para>Units: Profiles.</para>
    /// <para>Default: 10 profiles.</para>
    /// </summary>
    /// <value> Length of the gap. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double GapLength {
      get {
        double result = Module1.GoPartDetection_GapLength(Handle);
        GC.KeepAlive(this);
        return result;
      }
      set {

        // The gap length is counted in profiles, not in distance.
        int result = Module1.GoPartDetection_SetGapLength(Handle, value);
        GC.KeepAlive(this);
        KInternalUtils.Check( result );
      }
    }


    /// <summary>
    /// Determines if the GapLength algorithm's node can be set.
    /// </summary>
    /// <value> True if gap length used, false if not. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    [return: MarshalAs( UnmanagedType.I1 )]
    public bool GapLengthUsed {
      get {
        int result = Module1.GoPartDetection_GapLengthUsed(Handle);
        GC.KeepAlive(this);
        return KInternalUtils.ToBool(result);
      }
    }


    /// <summary>
    /// Gets the minimum valid value for PaddingWidth.<para/>
    /// Units: MM
    /// </summary>
    /// <value> The padding width limit minimum. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double PaddingWidthLimitMin {
      get {
        double result = Module1.GoPartDetection_PaddingWidthLimitMin( Handle );
        GC.KeepAlive(this);
        return result;
      }
    }

    /// <summary>
    /// Gets the maximum valid value for PaddingWidth.<para/>
    /// Units: MM
    /// </summary>
    /// <value> The padding width limit maximum. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double PaddingWidthLimitMax {
      get {
        double result = Module1.GoPartDetection_PaddingWidthLimitMax( Handle );
        GC.KeepAlive(this);
        return result;
      }
    }

    /// <summary>
    /// The minimum padding distance around parts. An area at least this wide should exist around
    /// the detected part.
    /// Units depend on FrameOfReference property:
    /// <para>- LaserPlane: MM.</para>
    /// <para>- XYPlane: Encoder ticks.</para>
    /// <para>Default: 0 mm or 0 Encoder ticks.</para>
    /// </summary>
    /// <value> Width of the padding. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double PaddingWidth {
      get {
        double result = Module1.GoPartDetection_PaddingWidth(Handle);
        GC.KeepAlive(this);
        return result;
      }
      set {

        // Like GapWidth, this number's unit depends on FrameOfReference.
        int result = Module1.GoPartDetection_SetPaddingWidth(Handle, value);
        GC.KeepAlive(this);
        KInternalUtils.Check( result );
      }
    }


    /// <summary>
    /// Determines if the PaddingWidth algorithm's node can be set.
    /// </summary>
    /// <value> True if padding width used, false if not. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    [return: MarshalAs( UnmanagedType.I1 )]
    public bool PaddingWidthUsed {
      get {
        int result = Module1.GoPartDetection_PaddingWidthUsed(Handle);
        GC.KeepAlive(this);
        return KInternalUtils.ToBool(result);
      }
    }


    /// <summary>
    /// Gets the minimum valid value for PaddingLength.<para/>
    /// Units: Profiles
    /// </summary>
    /// <value> The padding length limit minimum. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double PaddingLengthLimitMin {
      get {
        double result = Module1.GoPartDetection_PaddingLengthLimitMin( Handle );
        GC.KeepAlive(this);
        return result;
      }
    }

    /// <summary>
    /// Gets the maximum valid value for PaddingLength.<para/>
    /// Units: Profiles
    /// </summary>
    /// <value> The padding length limit maximum. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double PaddingLengthLimitMax {
      get {
        double result = Module1.GoPartDetection_PaddingLengthLimitMax( Handle );
        GC.KeepAlive(this);
        return result;
      }
    }

    /// <summary>
    /// The minimum padding distance around parts. An area at least this long should exist around
    /// the detected part.
    /// Units: Profiles.
    /// <para>Default: 0 profiles.</para>
    /// </summary>
    /// <value> Length of the padding. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double PaddingLength {
      get {
        double result = Module1.GoPartDetection_PaddingLength(Handle);
        GC.KeepAlive(this);
        return result;
      }
      set {

        // Counted in profiles; a value of 0 means no padding is required along the length.
        int result = Module1.GoPartDetection_SetPaddingLength(Handle, value);
        GC.KeepAlive(this);
        KInternalUtils.Check( result );
      }
    }

    /// <summary>
    /// Determines if the PaddingLength algorithm's node can be set.
    /// </summary>
    /// <value> True if padding length used, false if not. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    [return: MarshalAs( UnmanagedType.I1 )]
    public bool PaddingLengthUsed {
      get {
        int result = Module1.GoPartDetection_PaddingLengthUsed(Handle);
        GC.KeepAlive(this);
        return KInternalUtils.ToBool(result);
      }
    }


    /// <summary>
    /// Gets the minimum valid value for MinLength.
    /// Units: Profiles
    /// </summary>
    /// <value> The minimum length limit minimum. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double MinLengthLimitMin {
      get {
        double result = Module1.GoPartDetection_MinLengthLimitMin( Handle );
        GC.KeepAlive(this);
        return result;
      }
    }

    /// <summary>
    /// Gets the maximum valid value for MinLength.
    /// Units: Profiles
    /// </summary>
    /// <value> The minimum length limit maximum. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double MinLengthLimitMax {
      get {
        double result = Module1.GoPartDetection_MinLengthLimitMax( Handle );
        GC.KeepAlive(this);
        return result;
      }
    }

    /// <summary>
    /// Minimum number of profiles that must be between the leading and trailing edges of a
    /// detected part.
    /// If a detected part is shorter than this length it will be discarded.
    /// <para>Default: 1.</para>
    /// </summary>
    /// <value> The new minimum length. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double MinLength {
      get {
        double result = Module1.GoPartDetection_MinLength(Handle);
        GC.KeepAlive(this);
        return result;
      }
      set {

        // Parts shorter than this many profiles are discarded, so keep it at or below MaxLength or
        // every part is dropped.
        int result = Module1.GoPartDetection_SetMinLength(Handle, value);
        GC.KeepAlive(this);
        KInternalUtils.Check( result );
      }
    }


    /// <summary>
    /// Determines if the MinLength algorithm's node can be set.
    /// </summary>
    /// <value> True if minimum length used, false if not. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    [return: MarshalAs( UnmanagedType.I1 )]
    public bool MinLengthUsed {
      get {
        int result = Module1.GoPartDetection_MinLengthUsed(Handle);
        GC.KeepAlive(this);
        return KInternalUtils.ToBool(result);
      }
    }


    /// <summary>
    /// Gets the minimum valid value for MaxLength.
    /// Units: Profiles
    /// </summary>
    /// <value> The maximum length limit minimum. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double MaxLengthLimitMin {
      get {
        double result = Module1.GoPartDetection_MaxLengthLimitMin( Handle );
        GC.KeepAlive(this);
        return result;
      }
    }

    /// <summary>
    /// Gets the maximum valid value for MaxLength.
    /// Units: Profiles
    /// </summary>
    /// <value> The maximum length limit maximum. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double MaxLengthLimitMax {
      get {
        double result = Module1.GoPartDetection_MaxLengthLimitMax( Handle );
        GC.KeepAlive(this);
        return result;
      }
    }

    /// <summary>
    /// Maximum number of profiles that can be between the leading and trailing edges of a detected part.
    /// If a detected part is longer than this length it will be discarded.
    /// <para>Units: Profiles.</para>
    /// <para>Default: 500000 profiles.</para>
    /// </summary>
    /// <value> The new maximum length. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double MaxLength {
      get {
        double result = Module1.GoPartDetection_MaxLength(Handle);
        GC.KeepAlive(this);
        return result;
      }
      set {

        // Parts longer than this many profiles are discarded.
        int result = Module1.GoPartDetection_SetMaxLength(Handle, value);
        GC.KeepAlive(this);
        KInternalUtils.Check( result );
      }
    }


    /// <summary>
    /// Determines if the MaxLength algorithm's node can be set.
    /// </summary>
    /// <value> True if maximum length used, false if not. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    [return: MarshalAs( UnmanagedType.I1 )]
    public bool MaxLengthUsed {
      get {
        int result = Module1.GoPartDetection_MaxLengthUsed(Handle);
        GC.KeepAlive(this);
        return KInternalUtils.ToBool(result);
      }
    }


    /// <summary>
    /// Gets the minimum valid value for MinArea.<para/>
    /// Units: MM2
    /// </summary>
    /// <value> The minimum area limit minimum. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double MinAreaLimitMin {
      get {
        double result = Module1.GoPartDetection_MinAreaLimitMin( Handle );
        GC.KeepAlive(this);
        return result;
      }
    }

    /// <summary>
    /// Gets the maximum valid value for MinArea.<para/>
    /// Units: MM2
    /// </summary>
    /// <value> The minimum area limit maximum. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double MinAreaLimitMax {
      get {
        double result = Module1.GoPartDetection_MinAreaLimitMax( Handle );
        GC.KeepAlive(this);
        return result;
      }
    }

    /// <summary>
    /// Minimum area of a part.
    /// If a detected part has an area less than this value, it will be discarded.
    /// <para>Units: Profile's PixelX * Profile's PixelY.</para>
    /// <para>Default: 1.</para>
    /// </summary>
    /// <value> The new minimum area. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double MinArea {
      get {
        double result = Module1.GoPartDetection_MinArea(Handle);
        GC.KeepAlive(this);
        return result;
      }
      set {

        // The area unit is PixelX times PixelY of the profile, not square millimetres, even though
        // the limit getters are marked MM2.
        int result = Module1.GoPartDetection_SetMinArea(Handle, value);
        GC.KeepAlive(this);
        KInternalUtils.Check( result );
      }
    }


    /// <summary>
    /// Determines if the MinArea algorithm's node can be set.
    /// </summary>
    /// <value> True if minimum area used, false if not. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    [return: MarshalAs( UnmanagedType.I1 )]
    public bool GapMinAreaUsed {
      get {
        // Despite the Gap prefix in the property name, this reads the MinArea node.
        int result = Module1.GoPartDetection_MinAreaUsed(Handle);
        GC.KeepAlive(this);
        return KInternalUtils.ToBool(result);
      }
    }


    /// <summary>
    /// Determines if the EdgeFilter algorithm's node is used.
    /// </summary>
    /// <value> True if the edge filter used, false if not. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    [return: MarshalAs( UnmanagedType.I1 )]
    public bool EdgeFilterUsed {
      get {
        int result = Module1.GoPartDetection_EdgeFilterUsed(Handle);
        GC.KeepAlive(this);
        return KInternalUtils.ToBool(result);
      }
    }


    /// <summary>
    /// Determines if the edge filter is enabled. If the edge filter is disabled,
    /// the following algorithm nodes will be ignored: EdgeFilterWidth, 
    /// EdgeFilterLength, and EdgeFilterAnteriorPreservation.
    ///  <para>Default: false</para>
    /// </summary>
    /// <value> True if edge filter enabled, false if not. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    [return: MarshalAs( UnmanagedType.I1 )]
    public bool EdgeFilterEnabled {
      get {
        int result = Module1.GoPartDetection_EdgeFilterEnabled(Handle);
        GC.KeepAlive(this);
        return KInternalUtils.ToBool(result);
      }
      [param: MarshalAs( UnmanagedType.I1 )]
      set {
        // When this is disabled, EdgeFilterWidth, EdgeFilterLength and
        // EdgeFilterAnteriorPreservation are ignored.
        int result = Module1.GoPartDetection_EnableEdgeFilter(Handle, (value ? 1 : 0));
        GC.KeepAlive(this);
        KInternalUtils.Check( result );
      }
    }


    /// <summary>
    /// Gets the minimum valid value for EdgeFilterWidth.<para/>
    /// Units: MM
    /// </summary>
    /// <value> The edge filter width limit minimum. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double EdgeFilterWidthLimitMin {
      get {
        double result = Module1.GoPartDetection_EdgeFilterWidthLimitMin( Handle );
        GC.KeepAlive(this);
        return result;
      }
    }

    /// <summary>
    /// Gets the maximum valid value for EdgeFilterWidth.<para/>
    /// Units: MM
    /// </summary>
    /// <value> The edge filter width limit maximum. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double EdgeFilterWidthLimitMax {
      get {
        double result = Module1.GoPartDetection_EdgeFilterWidthLimitMax( Handle );
        GC.KeepAlive(this);
        return result;
      }
    }

    /// <summary>
    /// The proximity near a part's edge that, when combined with EdgeFilterLength,
    /// will be removed from the part. The width is in the X axis with
    /// respect to the laser's plane. EdgeFilterLength is in the Y axis with
    /// respect to the laser's plane.
    /// <para>Units: MM.</para>
    /// <para>Default: 0.0 MM.</para>
    /// </summary>
    /// <value> The new edge filter width. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double EdgeFilterWidth {
      get {
        double result = Module1.GoPartDetection_EdgeFilterWidth(Handle);
        GC.KeepAlive(this);
        return result;
      }
      set {

        // Width runs along X and EdgeFilterLength along Y; the area is only removed when the two
        // are combined.
        int result = Module1.GoPartDetection_SetEdgeFilterWidth(Handle, value);
        GC.KeepAlive(this);
        KInternalUtils.Check( result );
      }
    }


    /// <summary>
    /// Gets the minimum valid value for EdgeFilterLength.<para/>
    /// Units: MM
    /// </summary>
    /// <value> The edge filter length limit minimum. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double EdgeFilterLengthLimitMin {
      get {
        double result = Module1.GoPartDetection_EdgeFilterLengthLimitMin( Handle );
        GC.KeepAlive(this);
        return result;
      }
    }

    /// <summary>
    /// Gets the maximum valid value for EdgeFilterLength.<para/>
    /// Units: MM
    /// </summary>
    /// <value> The edge filter length limit maximum. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double EdgeFilterLengthLimitMax {
      get {
        double result = Module1.GoPartDetection_EdgeFilterLengthLimitMax( Handle );
        GC.KeepAlive(this);
        return result;
      }
    }

    /// <summary>
    /// The length near a part's edge that, when combined with EdgeFilterWidth,
    /// will be removed from the part. The length is in the Y axis with
    /// respect to the laser's plane. EdgeFilterWidth is in the X axis with
    /// respect to the laser's plane.
    /// <para>Units: MM.</para>
    /// <para>Default: 0.0 MM.</para>
    /// </summary>
    /// <value> The new edge filter length. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double EdgeFilterLength {
      get {
        double result = Module1.GoPartDetection_EdgeFilterLength(Handle);
        GC.KeepAlive(this);
        return result;
      }
      set {

        int result = Module1.GoPartDetection_SetEdgeFilterLength(Handle, value);
        GC.KeepAlive(this);
        KInternalUtils.Check( result );
      }
    }

    /// <summary>
    /// Determines if anterior preservation is enabled. Setting EdgeFilterAnteriorPreservation
    /// to true causes two filters to be applied at the leading edge of a part, one wide and
    /// one narrow.
    /// <para>Default: false.</para>
    /// </summary>
    /// <value> True to enable edge filter anterior preservation, false to
    /// disable edge filter anterior preservation. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    [return: MarshalAs( UnmanagedType.I1 )]
    public bool EdgeFilterAnteriorPreservation {
      get {
        int result = Module1.GoPartDetection_EdgeFilterAnteriorPreservationEnabled(Handle);
        GC.KeepAlive(this);
        return KInternalUtils.ToBool(result);
      }
      [param: MarshalAs( UnmanagedType.I1 )]
      set {
        // When enabled, two filters are applied at the leading edge, one wide and one narrow.
        int result = Module1.GoPartDetection_EnableEdgeFilterAnteriorPreservation(Handle, (value ? 1 : 0));
        GC.KeepAlive(this);
        KInternalUtils.Check( result );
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartDetection_EdgeFilterAnteriorPreservationEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartDetection_EdgeFilterEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartDetection_EdgeFilterLength(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartDetection_EdgeFilterLengthLimitMax(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartDetection_EdgeFilterLengthLimitMin(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartDetection_EdgeFilterUsed(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartDetection_EdgeFilterWidth(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartDetection_EdgeFilterWidthLimitMax(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartDetection_EdgeFilterWidthLimitMin(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartDetection_EnableEdgeFilter(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartDetection_EnableEdgeFilterAnteriorPreservation(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartDetection_EnablePartDetection(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartDetection_EnablePartDetectionUsed(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartDetection_FrameOfReference(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartDetection_FrameOfReferenceUsed(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartDetection_GapLength(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartDetection_GapLengthLimitMax(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartDetection_GapLengthLimitMin(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartDetection_GapLengthUsed(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartDetection_GapWidth(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartDetection_GapWidthLimitMax(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartDetection_GapWidthLimitMin(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartDetection_GapWidthUsed(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartDetection_IncludeSinglePoints(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartDetection_IncludeSinglePointsUsed(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartDetection_MaxLength(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartDetection_MaxLengthLimitMax(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartDetection_MaxLengthLimitMin(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartDetection_MaxLengthUsed(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartDetection_MinArea(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartDetection_MinAreaLimitMax(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartDetection_MinAreaLimitMin(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartDetection_MinAreaUsed(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartDetection_MinLength(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartDetection_MinLengthLimitMax(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartDetection_MinLengthLimitMin(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartDetection_MinLengthUsed(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartDetection_PaddingLength(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartDetection_PaddingLengthLimitMax(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartDetection_PaddingLengthLimitMin(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartDetection_PaddingLengthUsed(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartDetection_PaddingWidth(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartDetection_PaddingWidthLimitMax(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartDetection_PaddingWidthLimitMin(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartDetection_PaddingWidthUsed(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartDetection_PartDetectionEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartDetection_PartDetectionEnabledSystemValue(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartDetection_SetEdgeFilterLength(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartDetection_SetEdgeFilterWidth(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartDetection_SetFrameOfReference(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartDetection_SetGapLength(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartDetection_SetGapWidth(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartDetection_SetIncludeSinglePoints(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartDetection_SetMaxLength(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartDetection_SetMinArea(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartDetection_SetMinLength(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartDetection_SetPaddingLength(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartDetection_SetPaddingWidth(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartDetection_SetThreshold(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartDetection_SetThresholdDirection(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartDetection_Threshold(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartDetection_ThresholdDirection(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartDetection_ThresholdLimitMax(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartDetection_ThresholdLimitMin(IntPtr self);
        internal static IntPtr xxGoPartDetection_type;
    }
}
