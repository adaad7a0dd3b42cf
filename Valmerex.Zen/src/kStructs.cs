/// <summary>
/// Opaque value types, internal and in the global namespace, that only reserve the byte size of
/// native types, so managed code can hold, copy or point to them without knowing their fields.
/// Sequential layout with an explicit Size makes the runtime use that Size as the whole struct
/// size, while the single dummy member only sets the alignment; the bytes past it are opaque.
/// NativeCppClass marks each as an unmanaged C++ type, and UnsafeValueType, where applied, marks a
/// type holding an unmanaged buffer that could be overrun. Only kIpAddress adds code: a conversion
/// from the managed address type.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8/*sizeof(ICLRRuntimeHost)*/)]
[System.Runtime.CompilerServices.NativeCppClass]
struct ICLRRuntimeHost
{
    /// <summary>
    /// Eight bytes is one 64-bit pointer, the vtable pointer at the start of every COM interface
    /// object, so the long member fills the struct with no padding.
    /// </summary>
    long  __dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8/*sizeof(ICorRuntimeHost)*/)]
[System.Runtime.CompilerServices.NativeCppClass]
struct ICorRuntimeHost
{
    long  __dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8/*sizeof(IUnknown)*/)]
[System.Runtime.CompilerServices.NativeCppClass]
struct IUnknown
{
    /// <summary>
    /// Has the same pointer-sized shape as the two host interface types above; the three differ
    /// only in name.
    /// </summary>
    long  __dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16/*sizeof(_EXCEPTION_POINTERS)*/)]
[System.Runtime.CompilerServices.NativeCppClass]
struct _EXCEPTION_POINTERS
{
    /// <summary>
    /// A Size of 16 with an 8-byte long member leaves 8 opaque bytes, and 16 is already a multiple
    /// of the long's 8-byte alignment.
    /// </summary>
    long  __dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16/*sizeof(_GUID)*/)]
[System.Runtime.CompilerServices.NativeCppClass][System.Runtime.CompilerServices.UnsafeValueType]
struct _GUID
{
    /// <summary>
    /// The int member sets 4-byte alignment, and 16 is a multiple of 4, so an array of these has a
    /// 16-byte stride with no gap.
    /// </summary>
    int  __dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16/*sizeof(__s_GUID)*/)]
[System.Runtime.CompilerServices.NativeCppClass][System.Runtime.CompilerServices.UnsafeValueType]
struct __s_GUID
{
    /// <summary>
    /// Has the same size and alignment as _GUID, so a pointer cast between the two reads the same
    /// 16 bytes.
    /// </summary>
    int  __dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 28/*sizeof(_s__ThrowInfo)*/)]
[System.Runtime.CompilerServices.NativeCppClass]
struct _s__ThrowInfo
{
    /// <summary>
    /// 28 bytes is 7 × 4, a whole number of int-sized units, so the 4-byte alignment adds no tail
    /// padding.
    /// </summary>
    int  __dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8/*sizeof(n)*/)]
[System.Runtime.CompilerServices.NativeCppClass]
struct n
{
    long  __dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 88/*sizeof(kArray1Class)*/)]
[System.Runtime.CompilerServices.NativeCppClass]
struct kArray1Class
{
    /// <summary>
    /// Of the 88 bytes, the first 8 are the long member and the remaining 80 are opaque.
    /// </summary>
    long  _dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 96/*sizeof(kArray2Class)*/)]
[System.Runtime.CompilerServices.NativeCppClass][System.Runtime.CompilerServices.UnsafeValueType]
struct kArray2Class
{
    /// <summary>
    /// 96 bytes is eight more than kArray1Class, and kArray3Class below is eight more again at 104;
    /// all three sizes are multiples of 8.
    /// </summary>
    long  _dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 104/*sizeof(kArray3Class)*/)]
[System.Runtime.CompilerServices.NativeCppClass][System.Runtime.CompilerServices.UnsafeValueType]
struct kArray3Class
{
    long  _dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 88/*sizeof(kArrayListClass)*/)]
[System.Runtime.CompilerServices.NativeCppClass]
struct kArrayListClass
{
    long  _dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 224/*sizeof(kAssemblyClass)*/)]
[System.Runtime.CompilerServices.UnsafeValueType][System.Runtime.CompilerServices.NativeCppClass]
struct kAssemblyClass
{
    /// <summary>
    /// 224 bytes is the largest size declared here; it is 28 × 8, so the long member's alignment
    /// adds nothing.
    /// </summary>
    long  _dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 64/*sizeof(kBoxClass)*/)]
[System.Runtime.CompilerServices.NativeCppClass]
struct kBoxClass
{
    long  _dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16/*sizeof(kCallback)*/)]
[System.Runtime.CompilerServices.NativeCppClass]
struct kCallback
{
    /// <summary>
    /// 16 bytes is two 8-byte units, and the long member covers only the first.
    /// </summary>
    long  _dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40/*sizeof(kCipherClass)*/)]
[System.Runtime.CompilerServices.NativeCppClass]
struct kCipherClass
{
    long  _dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 152/*sizeof(kDataTreeItemClass)*/)]
[System.Runtime.CompilerServices.UnsafeValueType][System.Runtime.CompilerServices.NativeCppClass]
struct kDataTreeItemClass
{
    /// <summary>
    /// The two marker attributes are listed in the reverse of the usual order here, and attribute
    /// order has no effect.
    /// </summary>
    long  _dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40/*sizeof(kDebugAllocation)*/)]
[System.Runtime.CompilerServices.NativeCppClass]
struct kDebugAllocation
{
    long  _dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 132/*sizeof(kEnumeratorInfo)*/)]
[System.Runtime.CompilerServices.NativeCppClass][System.Runtime.CompilerServices.UnsafeValueType]
struct kEnumeratorInfo
{
    /// <summary>
    /// 132 is 33 × 4 but not a multiple of 8, which matches the 4-byte alignment that the int
    /// member gives it.
    /// </summary>
    int  _dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 48/*sizeof(kEventClass)*/)]
[System.Runtime.CompilerServices.NativeCppClass]
struct kEventClass
{
    long  _dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 88/*sizeof(kFieldInfo)*/)]
[System.Runtime.CompilerServices.UnsafeValueType][System.Runtime.CompilerServices.NativeCppClass]
struct kFieldInfo
{
    long  _dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 112/*sizeof(kImageClass)*/)]
[System.Runtime.CompilerServices.NativeCppClass]
struct kImageClass
{
    long  _dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 20/*sizeof(kIpAddress)*/)]
[System.Runtime.CompilerServices.UnsafeValueType][System.Runtime.CompilerServices.NativeCppClass]
struct kIpAddress
{
    /// <summary>
    /// 20 bytes is 5 × 4, which matches the 4-byte alignment of the int member.
    /// </summary>
    int  _dummy_member;

    /// <summary>
    /// The native form of an address, which has the same 20-byte layout.
    /// </summary>
    public static unsafe explicit operator kIpAddress(Valmerex.Zen.Io.KIpAddress address)
    {
        // Takes the address of the by-value parameter copy and reads 20 bytes, the size of
        // kIpAddress, through the reinterpreted pointer. No field is converted on its own, so the
        // result matches only while KIpAddress keeps the same field offsets and is at least 20
        // bytes long.
        return *(kIpAddress*)&address;
    }
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24/*sizeof(kIpEndPoint)*/)]
[System.Runtime.CompilerServices.UnsafeValueType][System.Runtime.CompilerServices.NativeCppClass]
struct kIpEndPoint
{
    /// <summary>
    /// 24 bytes is four more than kIpAddress, and the int member still keeps it 4-byte aligned.
    /// </summary>
    int  _dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 148/*sizeof(kIpEntry)*/)]
[System.Runtime.CompilerServices.UnsafeValueType][System.Runtime.CompilerServices.NativeCppClass]
struct kIpEntry
{
    /// <summary>
    /// 148 bytes is 37 × 4, again a whole number of int units.
    /// </summary>
    int  _dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 128/*sizeof(kListClass)*/)]
[System.Runtime.CompilerServices.NativeCppClass]
struct kListClass
{
    /// <summary>
    /// 128 bytes; like most of the larger types here, it pairs a long member with a size that is a
    /// multiple of 8.
    /// </summary>
    long  _dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 192/*sizeof(kMapClass)*/)]
[System.Runtime.CompilerServices.NativeCppClass]
struct kMapClass
{
    long  _dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 136/*sizeof(kMethodInfo)*/)]
[System.Runtime.CompilerServices.UnsafeValueType][System.Runtime.CompilerServices.NativeCppClass]
struct kMethodInfo
{
    /// <summary>
    /// 136 bytes is a multiple of 8, like the other long-based types.
    /// </summary>
    long  _dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 200/*sizeof(kMsgQueueClass)*/)]
[System.Runtime.CompilerServices.NativeCppClass]
struct kMsgQueueClass
{
    long  _dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8/*sizeof(kMsgQueueDropArgs)*/)]
[System.Runtime.CompilerServices.NativeCppClass]
struct kMsgQueueDropArgs
{
    /// <summary>
    /// 8 bytes is exactly the width of the long member, so no opaque bytes follow it.
    /// </summary>
    long  _dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24/*sizeof(kParallelArgs)*/)]
[System.Runtime.CompilerServices.NativeCppClass]
struct kParallelArgs
{
    /// <summary>
    /// 24 bytes is three 8-byte units, and the member covers only the first.
    /// </summary>
    long  _dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4/*sizeof(kPoint16s)*/)]
[System.Runtime.CompilerServices.NativeCppClass]
struct kPoint16s
{
    /// <summary>
    /// 4 bytes with a 2-byte short member gives 2-byte alignment, with 2 opaque bytes after the
    /// member.
    /// </summary>
    short  _dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8/*sizeof(kPoint32f)*/)]
[System.Runtime.CompilerServices.NativeCppClass]
struct kPoint32f
{
    /// <summary>
    /// 8 bytes, but the float member sets an alignment of only 4, unlike the long-based 8-byte
    /// types above.
    /// </summary>
    float  _dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8/*sizeof(kPoint32s)*/)]
[System.Runtime.CompilerServices.NativeCppClass]
struct kPoint32s
{
    /// <summary>
    /// Has the same 8-byte size as kPoint32f, with int instead of float as the member; the
    /// alignment is 4 in both.
    /// </summary>
    int  _dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 6/*sizeof(kPoint3d16s)*/)]
[System.Runtime.CompilerServices.NativeCppClass]
struct kPoint3d16s
{
    /// <summary>
    /// 6 bytes with 2-byte alignment; 6 is a multiple of 2, so an array packs these at a 6-byte
    /// stride.
    /// </summary>
    short  _dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 12/*sizeof(kPoint3d32f)*/)]
[System.Runtime.CompilerServices.UnsafeValueType][System.Runtime.CompilerServices.NativeCppClass]
struct kPoint3d32f
{
    /// <summary>
    /// 12 bytes is three 4-byte units, and the float member sets 4-byte alignment.
    /// </summary>
    float  _dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 12/*sizeof(kPoint3d32s)*/)]
[System.Runtime.CompilerServices.UnsafeValueType][System.Runtime.CompilerServices.NativeCppClass]
struct kPoint3d32s
{
    int  _dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24/*sizeof(kPoint3d64f)*/)]
[System.Runtime.CompilerServices.UnsafeValueType][System.Runtime.CompilerServices.NativeCppClass]
struct kPoint3d64f
{
    /// <summary>
    /// 24 bytes, of which the double member covers only the first 8.
    /// </summary>
    double  _dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16/*sizeof(kPoint64f)*/)]
[System.Runtime.CompilerServices.UnsafeValueType][System.Runtime.CompilerServices.NativeCppClass]
struct kPoint64f
{
    double  _dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 96/*sizeof(kQueueClass)*/)]
[System.Runtime.CompilerServices.NativeCppClass]
struct kQueueClass
{
    long  _dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8/*sizeof(kRect16s)*/)]
[System.Runtime.CompilerServices.NativeCppClass]
struct kRect16s
{
    /// <summary>
    /// Has the same 8 bytes as kPoint32s, but the short member lets it sit on any 2-byte boundary.
    /// </summary>
    short  _dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16/*sizeof(kRect32f)*/)]
[System.Runtime.CompilerServices.UnsafeValueType][System.Runtime.CompilerServices.NativeCppClass]
struct kRect32f
{
    /// <summary>
    /// 16 bytes is four 4-byte units, and the float member sets the alignment.
    /// </summary>
    float  _dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16/*sizeof(kRect32s)*/)]
[System.Runtime.CompilerServices.UnsafeValueType][System.Runtime.CompilerServices.NativeCppClass]
struct kRect32s
{
    int  _dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 48/*sizeof(kRect3d64f)*/)]
[System.Runtime.CompilerServices.UnsafeValueType][System.Runtime.CompilerServices.NativeCppClass]
struct kRect3d64f
{
    /// <summary>
    /// 48 bytes is the size of six doubles, and the member covers the first.
    /// </summary>
    double  _dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32/*sizeof(kRect64f)*/)]
[System.Runtime.CompilerServices.UnsafeValueType][System.Runtime.CompilerServices.NativeCppClass]
struct kRect64f
{
    /// <summary>
    /// 32 bytes is four 8-byte units, and the double member covers the first.
    /// </summary>
    double  _dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 20/*sizeof(kRotatedRect32f)*/)]
[System.Runtime.CompilerServices.UnsafeValueType][System.Runtime.CompilerServices.NativeCppClass]
struct kRotatedRect32f
{
    /// <summary>
    /// 20 bytes with a float member; kRotatedRect32s below has the same 20-byte size with an int
    /// member.
    /// </summary>
    float  _dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 20/*sizeof(kRotatedRect32s)*/)]
[System.Runtime.CompilerServices.UnsafeValueType][System.Runtime.CompilerServices.NativeCppClass]
struct kRotatedRect32s
{
    int  _dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 112/*sizeof(kStreamClass)*/)]
[System.Runtime.CompilerServices.NativeCppClass]
struct kStreamClass
{
    /// <summary>
    /// 112 bytes, the same size as kImageClass.
    /// </summary>
    long  _dummy_member;
};

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 72/*sizeof(kStringClass)*/)]
[System.Runtime.CompilerServices.NativeCppClass]
struct kStringClass
{
    /// <summary>
    /// 72 bytes is 9 × 8, and the long member sets 8-byte alignment.
    /// </summary>
    long  _dummy_member;
};
