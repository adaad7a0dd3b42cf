using System;
using System.Runtime.InteropServices;
using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils.Internal;
using Valmerex.Zen.Data;


namespace Valmerex.GoSdk {
  /// <summary>
  /// Provides access to the part matching in the part profile tool.
  /// </summary>
  public partial class GoPartMatching : KObject {
    /// <summary>
    /// Same pattern as GoPartDetection; the reference style is fixed per class.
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
        IntPtr typeHandle = Module1.xxGoPartMatching_type;
        return new KType(typeHandle);
      }
    }



    /// <summary>
    ///Default reference style for the class
    /// </summary>
    public static KRefStyle DefaultRefStyle {
      get { return KRefStyle.None; }
    }



    /// <summary>
    /// Public constructor used in the static From methods
    /// </summary>
    /// <param name="handle"></param>
    public GoPartMatching(IntPtr handle) : base(handle) {}


    /// <summary>
    /// Determines if part matching is enabled.
    /// <para>Default: false</para>
    /// </summary>
    /// <value> The new value. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    [return: MarshalAs( UnmanagedType.I1 )]
    public bool PartMatchingEnabled {
      get {
        int result = Module1.GoPartMatching_PartMatchingEnabled(Handle);
        GC.KeepAlive(this);
        return KInternalUtils.ToBool(result);
      }
      [param: MarshalAs( UnmanagedType.I1 )]
      set {
        int result = Module1.GoPartMatching_EnablePartMatching(Handle, (value ? 1 : 0));
        GC.KeepAlive(this);
        KInternalUtils.Check( result );
      }
    }

    /// <summary>
    /// Determines if the EnablePartMatching algorithm's node can be set.
    /// </summary>
    /// <value> True if enable part matching used, false if not. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    [return: MarshalAs( UnmanagedType.I1 )]
    public bool EnablePartMatchingUsed {
      get {
        int result = Module1.GoPartMatching_EnablePartMatchingUsed(Handle);
        GC.KeepAlive(this);
        return KInternalUtils.ToBool(result);
      }
    }


    /// <summary>
    /// Defines the algorithm that will be used to analyze and match the detected part with
    /// the part models. A part is detected as good only if it matches one of the loaded models.
    /// <para>Default: BoundingBox.</para>
    /// </summary>
    /// <value> The new algorithm. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public GoPartMatchAlgorithm Algorithm {
      get {
        GoPartMatchAlgorithm goPartMatchAlgorithm = new GoPartMatchAlgorithm();
        // The native getter name is spelled with an extra h; it must match the native export
        // exactly, so it is not renamed here.
        int csValueVar = Module1.GoParthMatching_Algorithm(Handle);
        goPartMatchAlgorithm.Value = csValueVar;
        GoPartMatchAlgorithm result = goPartMatchAlgorithm;
        GC.KeepAlive(this);
        return result;
      }
      set {
        int csValueVar = value.Value;
        // The algorithm chooses which group of limits applies: bounding box, ellipse, or edge
        // together with EdgeModelName.
        int result = Module1.GoPartMatching_SetAlgorithm(Handle, csValueVar);
        GC.KeepAlive(this);
        KInternalUtils.Check( result );
      }
    }

    /// <summary>
    /// The edge model name to be used when the algorithm is set to edge.
    /// <para>Default: empty string.</para>
    /// </summary>
    /// <value> The edge model name. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public unsafe string EdgeModelName {
      get {
        // The native text is copied into a managed string before KeepAlive, so the result does not
        // depend on native memory afterwards.
        string result = KInternalUtils.TextToString(Module1.GoPartMatching_EdgeModelName(Handle));
        GC.KeepAlive(this);
        return result;
      }
      set {

        KString csValueVar = null;
        sbyte * csValueVarPtr;
        // The managed string is copied into a native KString whose CharPtr stays valid until
        // Dispose.
        var tempcsValueVar = new KString(value);
        bool mustReleasecsValueVar = false;
        try {
          csValueVar = tempcsValueVar;
          csValueVarPtr = csValueVar.CharPtr;

          int result = Module1.GoPartMatching_SetEdgeModelName(Handle, csValueVarPtr);
          KInternalUtils.Check( result );
          // This flag is set only after Check passes, so on failure the finally block disposes the
          // string before the exception propagates.
          mustReleasecsValueVar = true;
        }
        finally {
          if (!mustReleasecsValueVar) csValueVar.Dispose();
        }
        // On success the string is disposed here instead, so it is disposed exactly once on either
        // path.
        csValueVar.Dispose();
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// The minimum mean shift error below which a part passes the edge algorithm.
    /// <para>MeanShiftError = How much a profile has to be moved to fit properly in the model.</para>
    /// <para>Default: 1.</para>
    /// </summary>
    /// <value> The new edge quality decision minimum. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double EdgeQualityDecisionMin {
      get {
        double result = Module1.GoPartMatching_EdgeQualityDecisionMin(Handle);
        GC.KeepAlive(this);
        return result;
      }
      set {

        // Parts pass only when their mean shift error is below this value, so lowering it makes
        // matching stricter.
        int result = Module1.GoPartMatching_SetEdgeQualityDecisionMin(Handle, value);
        GC.KeepAlive(this);
        KInternalUtils.Check( result );
      }
    }

    /// <summary>
    /// The length of the major axis of the approximated ellipse to the part to be matched with the
    /// models.
    /// <para>Units: MM.</para>
    /// <para>Default: 5.</para>
    /// </summary>
    /// <value> The new major maximum length of the ellipse. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double EllipseMajorMax {
      get {
        double result = Module1.GoPartMatching_EllipseMajorMax(Handle);
        GC.KeepAlive(this);
        return result;
      }
      set {

        // Keep this at or above EllipseMajorMin; the two together bound the major axis, in
        // millimetres.
        int result = Module1.GoPartMatching_SetEllipseMajorMax(Handle, value);
        GC.KeepAlive(this);
        KInternalUtils.Check( result );
      }
    }

    /// <summary>
    /// The minimum length of the major axis of the approximated ellipse to the part to be matched
    /// with the models.
    /// <para>Units: MM.</para>
    /// <para>Default: 5.</para>
    /// </summary>
    /// <value> The new major minimum length of the ellipse. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double EllipseMajorMin {
      get {
        double result = Module1.GoPartMatching_EllipseMajorMin(Handle);
        GC.KeepAlive(this);
        return result;
      }
      set {

        int result = Module1.GoPartMatching_SetEllipseMajorMin(Handle, value);
        GC.KeepAlive(this);
        KInternalUtils.Check( result );
      }
    }

    /// <summary>
    /// The length of the minor axis of the approximated ellipse to the part to be matched with the
    /// models.
    /// <para>Units: MM.</para>
    /// <para>Default: 5.</para>
    /// </summary>
    /// <value> The new minor maximum length of the ellipse. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double EllipseMinorMax {
      get {
        double result = Module1.GoPartMatching_EllipseMinorMax(Handle);
        GC.KeepAlive(this);
        return result;
      }
      set {

        // Keep this at or above EllipseMinorMin.
        int result = Module1.GoPartMatching_SetEllipseMinorMax(Handle, value);
        GC.KeepAlive(this);
        KInternalUtils.Check( result );
      }
    }

    /// <summary>
    /// The length of the minor axis of the approximated ellipse to the part to be matched with the
    /// models.
    /// <para>Units: MM.</para>
    /// <para>Default: 5.</para>
    /// </summary>
    /// <value> The new minor minimum length of the ellipse. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double EllipseMinorMin {
      get {
        double result = Module1.GoPartMatching_EllipseMinorMin(Handle);
        GC.KeepAlive(this);
        return result;
      }
      set {

        int result = Module1.GoPartMatching_SetEllipseMinorMin(Handle, value);
        GC.KeepAlive(this);
        KInternalUtils.Check( result );
      }
    }

    /// <summary>
    /// The angle in degrees. The angle represents the orientation of the major axis of the
    /// approximated ellipse to a part to be matched with the models.
    /// <para>Units: degrees.</para>
    /// <para>Default: 5.</para>
    /// </summary>
    /// <value> The new ZAngle value. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double EllipseZAngle {
      get {
        double result = Module1.GoPartMatching_EllipseZAngle(Handle);
        GC.KeepAlive(this);
        return result;
      }
      set {

        int result = Module1.GoPartMatching_SetEllipseZAngle(Handle, value);
        GC.KeepAlive(this);
        KInternalUtils.Check( result );
      }
    }

    /// <summary>
    /// A value that determines the detection type to be used regarding direction of the major axis
    /// when computing the root of the mean squared error of the ellipse to match with a part.
    /// <para>Default: DirectionIndepedent.</para>
    /// </summary>
    /// <value> The new asymmetry detection type. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public GoEllipseAsymmetryType EllipseAsymmetryDetectionType {
      get {
        GoEllipseAsymmetryType goEllipseAsymmetryType = new GoEllipseAsymmetryType();
        int csValueVar = Module1.GoPartMatching_EllipseAsymmetryDetectionType(Handle);
        goEllipseAsymmetryType.Value = csValueVar;
        GoEllipseAsymmetryType result = goEllipseAsymmetryType;
        GC.KeepAlive(this);
        return result;
      }
      set {
        int csValueVar = value.Value;
        int result = Module1.GoPartMatching_SetEllipseAsymmetryDetectionType(Handle, csValueVar);
        GC.KeepAlive(this);
        KInternalUtils.Check( result );
      }
    }

    /// <summary>
    /// Gets or sets limits for the bounding box that identifies the part.
    /// Units: MM
    /// <para>Defaults: 10.</para>
    /// </summary>
    /// <value> The new maximum width. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double BoundingBoxWidthMax {
      get {
        double result = Module1.GoPartMatching_BoundingBoxWidthMax(Handle);
        GC.KeepAlive(this);
        return result;
      }
      set {

        // Width limits are in millimetres while the length limits below are in profiles.
        int result = Module1.GoPartMatching_SetBoundingBoxWidthMax(Handle, value);
        GC.KeepAlive(this);
        KInternalUtils.Check( result );
      }
    }

    /// <summary>
    /// Gets or sets limits for the bounding box that identifies the part.
    /// Units: MM
    /// <para>Defaults: 10.</para>
    /// </summary>
    /// <value> The new minimum width. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double BoundingBoxWidthMin {
      get {
        double result = Module1.GoPartMatching_BoundingBoxWidthMin(Handle);
        GC.KeepAlive(this);
        return result;
      }
      set {

        int result = Module1.GoPartMatching_SetBoundingBoxWidthMin(Handle, value);
        GC.KeepAlive(this);
        KInternalUtils.Check( result );
      }
    }

    /// <summary>
    /// Gets or sets limits for the bounding box that identifies the part.
    /// Units: Profiles
    /// <para>Default: 10.</para>
    /// </summary>
    /// <value> The new maximum length. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double BoundingBoxLengthMax {
      get {
        double result = Module1.GoPartMatching_BoundingBoxLengthMax(Handle);
        GC.KeepAlive(this);
        return result;
      }
      set {

        // Counted in profiles, unlike the width limits, which are in millimetres.
        int result = Module1.GoPartMatching_SetBoundingBoxLengthMax(Handle, value);
        GC.KeepAlive(this);
        KInternalUtils.Check( result );
      }
    }

    /// <summary>
    /// Gets or sets limits for the bounding box that identifies the part.
    /// Units: Profiles
    /// <para>Default: 10.</para>
    /// </summary>
    /// <value> The new minimum length. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double BoundingBoxLengthMin {
      get {
        double result = Module1.GoPartMatching_BoundingBoxLengthMin(Handle);
        GC.KeepAlive(this);
        return result;
      }
      set {

        int result = Module1.GoPartMatching_SetBoundingBoxLengthMin(Handle, value);
        GC.KeepAlive(this);
        KInternalUtils.Check( result );
      }
    }

    /// <summary>
    /// The angle in degrees, it represents the orientation of the bounding box to match with the
    /// part.
    /// <para>Units: Degrees.</para>
    /// <para>Default: 0.</para>
    /// </summary>
    /// <value> The new ZAngle value. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public double BoundingBoxZAngle {
      get {
        double result = Module1.GoPartMatching_BoundingBoxZAngle(Handle);
        GC.KeepAlive(this);
        return result;
      }
      set {

        int result = Module1.GoPartMatching_SetBoundingBoxZAngle(Handle, value);
        GC.KeepAlive(this);
        KInternalUtils.Check( result );
      }
    }

    /// <summary>
    /// Defines the algorithm used to compare the part with the models if the models are bounding boxes.
    /// <para>Default: Independent.</para>
    /// </summary>
    /// <value> The new bounding box asymmetry detection type. </value>
    /// <exception cref="Valmerex.Zen.KException">Thrown when a fatal error
    ///   condition occurs.</exception>
    public GoBoxAsymmetryType BoundingBoxAsymmetryDetectionType {
      get {
        GoBoxAsymmetryType goBoxAsymmetryType = new GoBoxAsymmetryType();
        int csValueVar = Module1.GoPartMatching_BoundingBoxAsymmetryDetectionType(Handle);
        goBoxAsymmetryType.Value = csValueVar;
        GoBoxAsymmetryType result = goBoxAsymmetryType;
        GC.KeepAlive(this);
        return result;
      }
      set {
        int csValueVar = value.Value;
        int result = Module1.GoPartMatching_SetBoundingBoxAsymmetryDetectionType(Handle, csValueVar);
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
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartMatching_BoundingBoxAsymmetryDetectionType(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartMatching_BoundingBoxLengthMax(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartMatching_BoundingBoxLengthMin(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartMatching_BoundingBoxWidthMax(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartMatching_BoundingBoxWidthMin(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartMatching_BoundingBoxZAngle(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern sbyte* GoPartMatching_EdgeModelName(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartMatching_EdgeQualityDecisionMin(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartMatching_EllipseAsymmetryDetectionType(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartMatching_EllipseMajorMax(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartMatching_EllipseMajorMin(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartMatching_EllipseMinorMax(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartMatching_EllipseMinorMin(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern double GoPartMatching_EllipseZAngle(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartMatching_EnablePartMatching(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartMatching_EnablePartMatchingUsed(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartMatching_PartMatchingEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartMatching_SetAlgorithm(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartMatching_SetBoundingBoxAsymmetryDetectionType(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartMatching_SetBoundingBoxLengthMax(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartMatching_SetBoundingBoxLengthMin(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartMatching_SetBoundingBoxWidthMax(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartMatching_SetBoundingBoxWidthMin(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartMatching_SetBoundingBoxZAngle(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartMatching_SetEdgeModelName(IntPtr self, sbyte* value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartMatching_SetEdgeQualityDecisionMin(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartMatching_SetEllipseAsymmetryDetectionType(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartMatching_SetEllipseMajorMax(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartMatching_SetEllipseMajorMin(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartMatching_SetEllipseMinorMax(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartMatching_SetEllipseMinorMin(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoPartMatching_SetEllipseZAngle(IntPtr self, double value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoParthMatching_Algorithm(IntPtr self);
        internal static IntPtr xxGoPartMatching_type;
    }
}
