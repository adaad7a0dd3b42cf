/*
 * Managed mirrors of native Go SDK types. Three int-backed structs (GoSurfaceRivetType,
 * GoFeatureDataType, GoDataType) wrap a named set of integer constants and convert implicitly to
 * and from int. Two explicit-layout structs copy the byte layout of native option records. Each
 * type's KTypeId reads a 64-bit type handle through its pointer slot in Module1 and wraps it in a
 * Zen.KType. The layout structs check their size once in a static constructor, and every struct
 * compares by value.
 */
using System;
using System.Runtime.InteropServices;

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
public struct GoSurfaceRivetType
{

    /// <summary>
    /// Dereferences the Module1 slot as a pointer to a 64-bit value and wraps that value as the
    /// type handle, so the slot must hold a readable address before this property is read.
    /// </summary>
    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoSurfaceRivetType_type)); }} }

    public const int Flush = 0;

    public const int Raised = 1;

    /// <summary>
    /// Holds any int at all, not only Flush or Raised, because the constructor, the setter and the
    /// implicit conversion store their argument unchecked.
    /// </summary>
    private int ge;

    public int Value { get { return ge; } set { ge = value; } }

    public GoSurfaceRivetType(int v) { ge = v; }

    /// <summary>
    /// Lets bare constants stand where the struct is expected; for example, GoSurfaceRivetType t =
    /// GoSurfaceRivetType.Raised stores 1 in the field.
    /// </summary>
    public static implicit operator GoSurfaceRivetType(int v) { var tmp_ = default(GoSurfaceRivetType); tmp_.ge = v; return tmp_; }

    public static implicit operator int(GoSurfaceRivetType v) { return v.ge; }

    /// <summary>
    /// The hash is the wrapped int itself, so any two values that compare equal also hash alike.
    /// </summary>
    public override int GetHashCode() { return ge; }

    /// <summary>
    /// The U1 return attribute marshals the result as a one-byte boolean when the method is reached
    /// through interop.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return ge == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoSurfaceRivetType other) { return ge == other.ge; }

    /// <summary>
    /// This overload matches a raw int exactly, so t == 1 is chosen over converting and is true
    /// when t holds Raised.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoSurfaceRivetType a, int b) { return a.ge == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoSurfaceRivetType a, GoSurfaceRivetType b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoSurfaceRivetType a, int b) { return a.ge != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoSurfaceRivetType a, GoSurfaceRivetType b) { return !a.Equals(b); }
}
}
}

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
/// <summary>
/// Uses the same int-wrapper pattern as the rivet type; Unknown at -1 sits below the non-negative
/// shape codes.
/// </summary>
public struct GoFeatureDataType
{

    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoFeatureDataType_type)); }} }

    public const int Unknown = -1;

    public const int Point = 0;

    public const int Line = 1;

    public const int Circle = 2;

    public const int Plane = 3;

    private int gn;

    public int Value { get { return gn; } set { gn = value; } }

    public GoFeatureDataType(int v) { gn = v; }

    public static implicit operator GoFeatureDataType(int v) { var tmp_ = default(GoFeatureDataType); tmp_.gn = v; return tmp_; }

    public static implicit operator int(GoFeatureDataType v) { return v.gn; }

    public override int GetHashCode() { return gn; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return gn == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoFeatureDataType other) { return gn == other.gn; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoFeatureDataType a, int b) { return a.gn == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoFeatureDataType a, GoFeatureDataType b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoFeatureDataType a, int b) { return a.gn != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoFeatureDataType a, GoFeatureDataType b) { return !a.Equals(b); }
}
}
}

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
[StructLayout(LayoutKind.Explicit, Size=152, Pack=16)]
public partial struct GoFeatureOption
{
    /// <summary>
    /// Runs once before the type is first used. A size other than 152 throws here, and the runtime
    /// rethrows it as TypeInitializationException, so every later use of the struct fails instead
    /// of working with a mismatched layout.
    /// </summary>
    static unsafe GoFeatureOption()
    {
        if (sizeof(GoFeatureOption) != 152) { throw new InvalidOperationException(String.Format("{0} size does not match underlying native structure size", "GoFeatureOption")); }
    }

    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoFeatureOption_type)); }} }

    /// <summary>
    /// Name fills bytes 0 to 63, so MinCount starts at 64 and MaxCount at 72, eight bytes apart.
    /// </summary>
    [FieldOffset(0)]
    public Zen.KText64 Name;

    [FieldOffset(64)]
    public Zen.KSize MinCount;

    [FieldOffset(72)]
    public Zen.KSize MaxCount;

    /// <summary>
    /// DataType is a 4-byte int at offset 80, so Type starts at 84 and ends at 148; the declared
    /// Size of 152 pads the tail.
    /// </summary>
    [FieldOffset(80)]
    public GoFeatureDataType DataType;

    [FieldOffset(84)]
    public Zen.KText64 Type;

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj)
    {
        // A null or a boxed value of any other type yields false before the unboxing cast can run.
        if (!(obj is GoFeatureOption)) return false;
        return Equals((GoFeatureOption) obj);
    }

    /// <summary>
    /// Compares the name, the counts, the data type and the type.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoFeatureOption other)
    {
        // Text fields compare by their ToString content and counts compare as ulong; the
        // expression stops at the first mismatch.
        return Name.ToString() == other.Name.ToString() && (ulong)MinCount == (ulong)other.MinCount && (ulong)MaxCount == (ulong)other.MaxCount
            && DataType.Equals(other.DataType) && Type.ToString() == other.Type.ToString();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoFeatureOption a, GoFeatureOption b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoFeatureOption a, GoFeatureOption b) { return !a.Equals(b); }
}
}
}

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
[StructLayout(LayoutKind.Explicit, Size=80, Pack=16)]
public partial struct GoMeasurementOption
{
    /// <summary>
    /// Fails type initialization if the managed size is not 80, which is the end of MaxCount, so
    /// this layout has no tail padding.
    /// </summary>
    static unsafe GoMeasurementOption()
    {
        if (sizeof(GoMeasurementOption) != 80) { throw new InvalidOperationException(String.Format("{0} size does not match underlying native structure size", "GoMeasurementOption")); }
    }

    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoMeasurementOption_type)); }} }

    [FieldOffset(0)]
    public Zen.KText64 Name;

    [FieldOffset(64)]
    public Zen.KSize MinCount;

    [FieldOffset(72)]
    public Zen.KSize MaxCount;

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj)
    {
        if (!(obj is GoMeasurementOption)) return false;
        return Equals((GoMeasurementOption) obj);
    }

    /// <summary>
    /// Compares the name and the counts.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoMeasurementOption other)
    {
        // Equality covers only the name and the two counts, which are all the fields this record
        // has.
        return Name.ToString() == other.Name.ToString() && (ulong)MinCount == (ulong)other.MinCount && (ulong)MaxCount == (ulong)other.MaxCount;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoMeasurementOption a, GoMeasurementOption b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoMeasurementOption a, GoMeasurementOption b) { return !a.Equals(b); }
}
}
}

namespace Valmerex
{
namespace GoSdk
{
using Zen = Valmerex.Zen;
public struct GoDataType
{

    public static Zen.KType KTypeId { get { unsafe { return new Zen.KType(new IntPtr(*(long*)Module1.__imp_xxGoDataType_type)); }} }

    /// <summary>
    /// The constants start at 1, so default(GoDataType) holds 0 and matches none of them.
    /// </summary>
    public const int None = 1;

    public const int Range = 2;

    public const int ProfileUniform = 3;

    public const int ProfilePointCloud = 4;

    public const int SurfaceUniform = 5;

    public const int SurfacePointCloud = 6;

    public const int ProfileUnmergedPointCloud = 7;

    public const int Video = 8;

    public const int Tracheid = 9;

    public const int Features = 512;

    /// <summary>
    /// As int, GenericBase is int.MinValue and GenericEnd is -1, so together they bound the whole
    /// negative range.
    /// </summary>
    public const int GenericBase = unchecked((int)0x80000000);

    public const int GenericEnd = -1;

    public const int Mesh = 11;

    /// <summary>
    /// ProfileRaw, SurfaceRaw and ProfileUnmergedRaw repeat the values 4, 6 and 7 of the
    /// point-cloud constants. They therefore compare equal to those constants and cannot be told
    /// apart once stored.
    /// </summary>
    public const int ProfileRaw = 4;

    public const int SurfaceRaw = 6;

    public const int ProfileUnmergedRaw = 7;

    private int go;

    public int Value { get { return go; } set { go = value; } }

    public GoDataType(int v) { go = v; }

    public static implicit operator GoDataType(int v) { var tmp_ = default(GoDataType); tmp_.go = v; return tmp_; }

    public static implicit operator int(GoDataType v) { return v.go; }

    public override int GetHashCode() { return go; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(int other) { return go == other; }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Equals(GoDataType other) { return go == other.go; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoDataType a, int b) { return a.go == b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator == (GoDataType a, GoDataType b) { return a.Equals(b); }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoDataType a, int b) { return a.go != b; }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator != (GoDataType a, GoDataType b) { return !a.Equals(b); }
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
        /// Each slot holds the address that the matching KTypeId dereferences to fetch its handle.
        /// It starts as -1 cast to a pointer, so it must be given a readable address before that
        /// property is read.
        /// </summary>
        internal static unsafe void** __imp_xxGoDataType_type = (void**)-1;
        internal static unsafe void** __imp_xxGoFeatureDataType_type = (void**)-1;
        internal static unsafe void** __imp_xxGoFeatureOption_type = (void**)-1;
        internal static unsafe void** __imp_xxGoMeasurementOption_type = (void**)-1;
        internal static unsafe void** __imp_xxGoSurfaceRivetType_type = (void**)-1;
    }
}
