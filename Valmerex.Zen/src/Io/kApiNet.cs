/*
 * Exposes a native library, loaded as "kApi32", to .NET through thin wrapper classes: a binary
 * serializer base class with two file-format subclasses, static memory, string and random helpers,
 * and static directory operations. Each wrapper turns its managed arguments into raw values:
 * strings become temporary KString buffers, objects become handles through
 * KInternalUtils.ToHandle, and booleans become 1 or 0. It then calls the matching extern in
 * Module1 and passes the returned int status to KInternalUtils.Check. Results come back through
 * ToBool or ToObject<T>. Instance methods act on the native object in the inherited Handle. Type
 * identities come from static KTypeSymbol fields that are resolved by name through Module1.Export
 * when each class is initialized.
 */
using System;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.Zen.Io {
    public partial class KSerializer : KObject {
        #region Constructors
        // System Interface
        protected override KRefStyle InternalDefaultRefStyle {
            // Returns Auto, the same value the static DefaultRefStyle reports, so instance and
            // type queries agree on how KSerializer references are managed.
            get { GC.KeepAlive(this); return KRefStyle.Auto; }
        }
        #endregion
        #region Static Methods and Properties
        // Static Reflection
        public static unsafe KType KTypeId {
            // Reads through the long pointer in xkSerializer_type each time the property is
            // accessed, so it reflects whatever the native symbol holds at that moment, and wraps
            // that value as an IntPtr inside a new KType.
            get { return new KType(new IntPtr(*xkSerializer_type.__Internal)); }
        }
        // Static Serialization
        public static KRefStyle DefaultRefStyle { get { return KRefStyle.Auto; } }
        #endregion
        #region Instance Methods and Properties
        // System Interface
        protected KSerializer(KRefStyle refStyle) : base(refStyle) {
        }
        /// <summary>
        /// Wraps an existing native serializer handle with a caller-chosen reference style; the
        /// overload below fixes the style to Auto.
        /// </summary>
        public KSerializer(IntPtr handle, KRefStyle refStyle) : base(handle, refStyle) {
        }
        public KSerializer(IntPtr handle) : base(handle, KRefStyle.Auto) {
        }
        // Instance Serialization
        public unsafe void SetVersion(KAssembly assembly, KVersion version) {
            // KVersion is narrowed to a 32-bit unsigned value for the native call, and the
            // assembly crosses as an opaque handle from ToHandle.
            uint __version = (uint)(version); void* __assembly = Utils.Internal.KInternalUtils.ToHandle(assembly);
            Utils.Internal.KInternalUtils.Check(Module1.kSerializer_SetVersion((__Internal*)Handle, __assembly, __version));
            // GC.KeepAlive keeps this wrapper reachable until the native call has returned, so the
            // garbage collector cannot collect it while its Handle is still in use; every instance
            // method below ends the same way.
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Write-only property: the int is cast to uint before the native call, so for example -1
        /// arrives as 4294967295.
        /// </summary>
        public unsafe int SizeEncoding { set { Utils.Internal.KInternalUtils.Check(Module1.xkSerializer_SetSizeEncoding((__Internal*)Handle, (uint)value)); GC.KeepAlive(this); } }
        public unsafe void WriteObject(KObject @object) {
            // The object goes in as its native handle, and the serializer writes the object graph
            // behind that handle.
            void* __object = Utils.Internal.KInternalUtils.ToHandle(@object); Utils.Internal.KInternalUtils.Check(Module1.kSerializer_WriteObject((__Internal*)Handle, __object)); GC.KeepAlive(this);
        }
        /// <summary>
        /// Forwards a null allocator, which the two-argument overload documents as selecting the
        /// default allocator.
        /// </summary>
        public T ReadObject<T>() { return ReadObject<T>((KAlloc)null); }
        public unsafe void WriteTextArray(string @string) {
            // The KString is disposed when the using block exits, after WriteText has returned, so
            // the char pointer stays valid for the whole native call.
            using (Data.KString strTmp = new Data.KString(@string)) { sbyte* __string = strTmp.CharPtr; Utils.Internal.KInternalUtils.Check(Module1.kSerializer_WriteText((__Internal*)Handle, __string)); } GC.KeepAlive(this);
        }
        public unsafe void WriteString(string @string) {
            // Writes the string's length as a size value, then its characters as a primitive block
            // with width code 0 (the same code Write8uArray uses); the same strTmp.Length value
            // serves as both the size prefix and the element count, e.g. a 5-character string
            // writes size 5 then 5 elements.
            using (Data.KString strTmp = new Data.KString(@string)) { ulong __size = (ulong)strTmp.Length; Utils.Internal.KInternalUtils.Check(Module1.kSerializer_WriteSize((__Internal*)Handle, __size)); ulong __count = (ulong)strTmp.Length; sbyte* __values = strTmp.CharPtr; Utils.Internal.KInternalUtils.Check(Module1.xkSerializer_WritePrimitives((__Internal*)Handle, __values, __count, 0)); } GC.KeepAlive(this);
        }
        public unsafe void Write8uArray(IntPtr data, long count) {
            // data is a raw caller-owned buffer and count is an element count; the long is cast to
            // ulong, and width code 0 is shared by the 8-bit signed and unsigned variants.
            void* __data = data.ToPointer(); Utils.Internal.KInternalUtils.Check(Module1.xkSerializer_WritePrimitives((__Internal*)Handle, __data, (ulong)count, 0)); GC.KeepAlive(this);
        }
        public unsafe void Write8sArray(IntPtr data, long count) {
            void* __data = data.ToPointer(); Utils.Internal.KInternalUtils.Check(Module1.xkSerializer_WritePrimitives((__Internal*)Handle, __data, (ulong)count, 0)); GC.KeepAlive(this);
        }
        public unsafe void Write16uArray(IntPtr data, long count) {
            // The 16-bit methods pass width code 1 to both WritePrimitives and ReadPrimitives;
            // signedness never changes the code.
            void* __data = data.ToPointer(); Utils.Internal.KInternalUtils.Check(Module1.xkSerializer_WritePrimitives((__Internal*)Handle, __data, (ulong)count, 1)); GC.KeepAlive(this);
        }
        public unsafe void Read16uArray(IntPtr data, long count) {
            // Read counterpart: the native side fills the caller's buffer at data with count
            // 16-bit elements, so the buffer must already be large enough.
            void* __data = data.ToPointer(); Utils.Internal.KInternalUtils.Check(Module1.xkSerializer_ReadPrimitives((__Internal*)Handle, __data, (ulong)count, 1)); GC.KeepAlive(this);
        }
        public unsafe void Write16sArray(IntPtr data, long count) {
            void* __data = data.ToPointer(); Utils.Internal.KInternalUtils.Check(Module1.xkSerializer_WritePrimitives((__Internal*)Handle, __data, (ulong)count, 1)); GC.KeepAlive(this);
        }
        public unsafe void Read16sArray(IntPtr data, long count) {
            void* __data = data.ToPointer(); Utils.Internal.KInternalUtils.Check(Module1.xkSerializer_ReadPrimitives((__Internal*)Handle, __data, (ulong)count, 1)); GC.KeepAlive(this);
        }
        public unsafe void Write32uArray(IntPtr data, long count) {
            // The 32-bit integer methods pass width code 2.
            void* __data = data.ToPointer(); Utils.Internal.KInternalUtils.Check(Module1.xkSerializer_WritePrimitives((__Internal*)Handle, __data, (ulong)count, 2)); GC.KeepAlive(this);
        }
        public unsafe void Read32uArray(IntPtr data, long count) {
            void* __data = data.ToPointer(); Utils.Internal.KInternalUtils.Check(Module1.xkSerializer_ReadPrimitives((__Internal*)Handle, __data, (ulong)count, 2)); GC.KeepAlive(this);
        }
        public unsafe void Write32sArray(IntPtr data, long count) {
            void* __data = data.ToPointer(); Utils.Internal.KInternalUtils.Check(Module1.xkSerializer_WritePrimitives((__Internal*)Handle, __data, (ulong)count, 2)); GC.KeepAlive(this);
        }
        public unsafe void Read32sArray(IntPtr data, long count) {
            void* __data = data.ToPointer(); Utils.Internal.KInternalUtils.Check(Module1.xkSerializer_ReadPrimitives((__Internal*)Handle, __data, (ulong)count, 2)); GC.KeepAlive(this);
        }
        public unsafe void Write64uArray(IntPtr data, long count) {
            // The 64-bit integer methods pass width code 3.
            void* __data = data.ToPointer(); Utils.Internal.KInternalUtils.Check(Module1.xkSerializer_WritePrimitives((__Internal*)Handle, __data, (ulong)count, 3)); GC.KeepAlive(this);
        }
        public unsafe void Read64uArray(IntPtr data, long count) {
            void* __data = data.ToPointer(); Utils.Internal.KInternalUtils.Check(Module1.xkSerializer_ReadPrimitives((__Internal*)Handle, __data, (ulong)count, 3)); GC.KeepAlive(this);
        }
        public unsafe void Write64sArray(IntPtr data, long count) {
            void* __data = data.ToPointer(); Utils.Internal.KInternalUtils.Check(Module1.xkSerializer_WritePrimitives((__Internal*)Handle, __data, (ulong)count, 3)); GC.KeepAlive(this);
        }
        public unsafe void Read64sArray(IntPtr data, long count) {
            void* __data = data.ToPointer(); Utils.Internal.KInternalUtils.Check(Module1.xkSerializer_ReadPrimitives((__Internal*)Handle, __data, (ulong)count, 3)); GC.KeepAlive(this);
        }
        public unsafe void Write32fArray(IntPtr data, long count) {
            // Floats share width code 2 with the 32-bit integers; the code depends only on element
            // width, not on whether the element is integer or floating point.
            void* __data = data.ToPointer(); Utils.Internal.KInternalUtils.Check(Module1.xkSerializer_WritePrimitives((__Internal*)Handle, __data, (ulong)count, 2)); GC.KeepAlive(this);
        }
        public unsafe void Read32fArray(IntPtr data, long count) {
            void* __data = data.ToPointer(); Utils.Internal.KInternalUtils.Check(Module1.xkSerializer_ReadPrimitives((__Internal*)Handle, __data, (ulong)count, 2)); GC.KeepAlive(this);
        }
        public unsafe void Write64fArray(IntPtr data, long count) {
            // Doubles share width code 3 with the 64-bit integers.
            void* __data = data.ToPointer(); Utils.Internal.KInternalUtils.Check(Module1.xkSerializer_WritePrimitives((__Internal*)Handle, __data, (ulong)count, 3)); GC.KeepAlive(this);
        }
        public unsafe void Read64fArray(IntPtr data, long count) {
            void* __data = data.ToPointer(); Utils.Internal.KInternalUtils.Check(Module1.xkSerializer_ReadPrimitives((__Internal*)Handle, __data, (ulong)count, 3)); GC.KeepAlive(this);
        }
        public unsafe void WriteSize(KSize data) {
            // KSize is converted to ulong through its explicit conversion and written as one size
            // value; WriteString uses the same native call for its length prefix.
            ulong __data = (ulong)data; Utils.Internal.KInternalUtils.Check(Module1.kSerializer_WriteSize((__Internal*)Handle, __data)); GC.KeepAlive(this);
        }
        public unsafe void WriteSizeArray(IntPtr data, long count) {
            // The buffer is reinterpreted as ulong*, so it must hold count 64-bit unsigned
            // entries; size arrays use their own native entry point rather than WritePrimitives.
            void* __data = data.ToPointer(); Utils.Internal.KInternalUtils.Check(Module1.kSerializer_WriteSizeArray((__Internal*)Handle, (ulong*)__data, (ulong)count)); GC.KeepAlive(this);
        }
        public unsafe void ReadSizeArray(IntPtr data, long count) {
            // Fills count ulong entries at data from the stream.
            void* __data = data.ToPointer(); Utils.Internal.KInternalUtils.Check(Module1.kSerializer_ReadSizeArray((__Internal*)Handle, (ulong*)__data, (ulong)count)); GC.KeepAlive(this);
        }
        public unsafe void WriteSSize(KSSize data) {
            // Signed counterpart of WriteSize: KSSize is converted to long.
            long __data = (long)data; Utils.Internal.KInternalUtils.Check(Module1.kSerializer_WriteSSize((__Internal*)Handle, __data)); GC.KeepAlive(this);
        }
        public unsafe void WriteSSizeArray(IntPtr data, long count) {
            // The buffer is reinterpreted as long*, holding count signed 64-bit entries.
            void* __data = data.ToPointer(); Utils.Internal.KInternalUtils.Check(Module1.kSerializer_WriteSSizeArray((__Internal*)Handle, (long*)__data, (ulong)count)); GC.KeepAlive(this);
        }
        public unsafe void ReadSSizeArray(IntPtr data, long count) {
            void* __data = data.ToPointer(); Utils.Internal.KInternalUtils.Check(Module1.kSerializer_ReadSSizeArray((__Internal*)Handle, (long*)__data, (ulong)count)); GC.KeepAlive(this);
        }
        public unsafe bool IsMemoryCompatible(KType type) {
            // The native byte result is turned into a bool by ToBool; this query is not passed
            // through Check.
            bool __ret; void* __type = Utils.Internal.KInternalUtils.ToHandle(type); __ret = Utils.Internal.KInternalUtils.ToBool(Module1.xkSerializer_IsMemoryCompatible((__Internal*)Handle, __type)); GC.KeepAlive(this); return __ret;
        }
        public unsafe void WriteValues(KType type, KTypeVersion version, IntPtr items, long count) {
            // Writes count items of the given type, laid out at items, using the supplied type
            // version; the version's Handle is passed directly, without going through ToHandle.
            void* __type = Utils.Internal.KInternalUtils.ToHandle(type); void* __version = version.Handle; void* __items = items.ToPointer(); Utils.Internal.KInternalUtils.Check(Module1.kSerializer_WriteItems((__Internal*)Handle, __type, __version, __items, (ulong)count)); GC.KeepAlive(this);
        }
        public unsafe void ReadValues(KType type, KTypeVersion version, IntPtr items, long count) {
            // Mirror of WriteValues: count items are read into the caller's buffer at items with
            // the same type and version arguments.
            void* __type = Utils.Internal.KInternalUtils.ToHandle(type); void* __version = version.Handle; void* __items = items.ToPointer(); Utils.Internal.KInternalUtils.Check(Module1.kSerializer_ReadItems((__Internal*)Handle, __type, __version, __items, (ulong)count)); GC.KeepAlive(this);
        }
        public unsafe void BeginWrite(KType sizeType, bool includeSize) {
            // The size type crosses as a handle and includeSize as int 1 or 0.
            void* __sizeType = Utils.Internal.KInternalUtils.ToHandle(sizeType); int __includeSize = includeSize ? 1 : 0; Utils.Internal.KInternalUtils.Check(Module1.kSerializer_BeginWrite((__Internal*)Handle, __sizeType, __includeSize)); GC.KeepAlive(this);
        }
        /// <summary>
        /// Closes a region opened by BeginWrite.
        /// </summary>
        public unsafe void EndWrite() { Utils.Internal.KInternalUtils.Check(Module1.kSerializer_EndWrite((__Internal*)Handle)); GC.KeepAlive(this); }
        public unsafe void AdvanceWrite(long offset) {
            // A zero offset makes no native call at all: Check receives the literal status 1
            // instead. Any other offset is cast to ulong and forwarded, e.g. 16 advances by 16.
            Utils.Internal.KInternalUtils.Check(offset == 0 ? 1 : Module1.xkSerializer_AdvanceWriteImpl((__Internal*)Handle, (ulong)offset)); GC.KeepAlive(this);
        }
        public unsafe void BeginRead(KType sizeType, bool includeSize) {
            // Read-side twin of BeginWrite, converting its arguments the same way.
            void* __sizeType = Utils.Internal.KInternalUtils.ToHandle(sizeType); int __includeSize = includeSize ? 1 : 0; Utils.Internal.KInternalUtils.Check(Module1.kSerializer_BeginRead((__Internal*)Handle, __sizeType, __includeSize)); GC.KeepAlive(this);
        }
        public unsafe void EndRead() { Utils.Internal.KInternalUtils.Check(Module1.kSerializer_EndRead((__Internal*)Handle)); GC.KeepAlive(this); }
        /// <summary>
        /// Byte result converted through ToBool and returned without Check.
        /// </summary>
        public unsafe bool IsReadCompleted() { bool __ret; __ret = Utils.Internal.KInternalUtils.ToBool(Module1.xkSerializer_IsReadCompleted((__Internal*)Handle)); GC.KeepAlive(this); return __ret; }
        public unsafe void AdvanceRead(long offset) {
            // Same zero short-circuit as AdvanceWrite: an offset of 0 skips the native call and
            // hands Check a status of 1.
            Utils.Internal.KInternalUtils.Check(offset == 0 ? 1 : Module1.xkSerializer_AdvanceReadImpl((__Internal*)Handle, (ulong)offset)); GC.KeepAlive(this);
        }
        /// <summary>
        /// Always calls FlushEx with the fixed argument 1.
        /// </summary>
        public unsafe void Flush() { Utils.Internal.KInternalUtils.Check(Module1.xkSerializer_FlushEx((__Internal*)Handle, 1)); GC.KeepAlive(this); }
        /// <summary>
        /// Resets the native serializer state through its handle.
        /// </summary>
        public unsafe void Reset() { Utils.Internal.KInternalUtils.Check(Module1.kSerializer_Reset((__Internal*)Handle)); GC.KeepAlive(this); }
        #endregion
        /// <summary>
        /// Creates the wrapper with no native handle; subclass constructors must assign Handle
        /// themselves, as the stream constructors below do.
        /// </summary>
        protected KSerializer() : base(KRefStyle.Auto) {
        }
        /// <summary>
        /// Reads an object, allocating it with the given allocator (null for the default).
        /// </summary>
        public unsafe T ReadObject<T>(KAlloc allocator) {
            // The native call writes the new object's pointer into the local __object through its
            // address; a null allocator becomes whatever handle ToHandle yields for null.
            void* __object; void* __allocator = Utils.Internal.KInternalUtils.ToHandle(allocator); Utils.Internal.KInternalUtils.Check(Module1.kSerializer_ReadObject((__Internal*)Handle, &__object, __allocator)); GC.KeepAlive(this);
            // Converts the raw native object pointer into a managed T.
            return Utils.Internal.KInternalUtils.ToObject<T>(__object);
        }
    }
    public partial class KDat5Serializer : KSerializer {
        #region Constructors
        // System Interface
        protected override KRefStyle InternalDefaultRefStyle {
            // Same Auto style as the base class, matching this class's own DefaultRefStyle.
            get { GC.KeepAlive(this); return KRefStyle.Auto; }
        }
        #endregion
        #region Static Methods and Properties
        // Static Reflection
        public static unsafe new KType KTypeId {
            // new hides the base KTypeId, so KDat5Serializer.KTypeId reads xkDat5Serializer_type
            // rather than the base serializer's symbol.
            get { return new KType(new IntPtr(*xkDat5Serializer_type.__Internal)); }
        }
        // Static Serialization
        public static new KRefStyle DefaultRefStyle { get { return KRefStyle.Auto; } }
        /// <summary>
        /// Convenience overload that passes a null allocator.
        /// </summary>
        public static T LoadObject<T>(string filePath) { return LoadObject<T>(filePath, (KAlloc)null); }
        public static unsafe void SaveObject(KObject @object, string filePath) {
            // Passes the object's handle, the value read through xkDat5Serializer_type, which
            // tells the native save which serializer to use, and the path as a temporary KString
            // buffer, all in one static call; no serializer instance is created.
            using (Data.KString filePathTmp = new Data.KString(filePath)) { sbyte* __filePath = filePathTmp.CharPtr; long __expectedType = *xkDat5Serializer_type.__Internal; Utils.Internal.KInternalUtils.Check(Module1.kSerializer_SaveObject(Utils.Internal.KInternalUtils.ToHandle(@object), __expectedType, __filePath)); }
        }
        #endregion
        #region Instance Methods and Properties
        // Instance Serialization
        public unsafe void EnableCompression(KCompressionType algorithm, int level) { int __algorithm = algorithm.Value; Utils.Internal.KInternalUtils.Check(Module1.kDat5Serializer_EnableCompression((__Internal*)Handle, __algorithm, level)); GC.KeepAlive(this); }
        #endregion
        /// <summary>
        /// Loads an object from a file in this serializer's format, allocating it with the given allocator (null for the default).
        /// </summary>
        public static unsafe T LoadObject<T>(string filePath, KAlloc allocator) {
            // __object receives the loaded object's pointer from the native call below.
            void* __object; void* __allocator = Utils.Internal.KInternalUtils.ToHandle(allocator);
            // The dereferenced KDat5Serializer type value goes in as serializerType, so the native
            // loader reads the file with this class's format; the path buffer is released when the
            // using block ends.
            using (Data.KString filePathTmp = new Data.KString(filePath)) { sbyte* __filePath = filePathTmp.CharPtr; long __expectedType = *xkDat5Serializer_type.__Internal; Utils.Internal.KInternalUtils.Check(Module1.kSerializer_LoadObject(&__object, __expectedType, __filePath, __allocator)); }
            // Wraps the loaded native pointer as T.
            return Utils.Internal.KInternalUtils.ToObject<T>(__object);
        }
        /// <summary>
        /// Makes a serializer that writes to and reads from the stream.
        /// </summary>
        public unsafe KDat5Serializer(KStream stream) : base(KRefStyle.Auto) {
            // The base constructor leaves Handle unset; Construct writes the new native handle
            // into a local, with IntPtr.Zero as the allocator argument, and Handle is assigned
            // only after Check has returned.
            IntPtr handle; Utils.Internal.KInternalUtils.Check(Module1.kDat5Serializer_Construct(&handle, (IntPtr)Utils.Internal.KInternalUtils.ToHandle(stream), IntPtr.Zero)); Handle = handle;
        }
    }
    public partial class KDat6Serializer : KSerializer {
        #region Constructors
        // System Interface
        protected override KRefStyle InternalDefaultRefStyle {
            // Mirrors KDat5Serializer: the Auto reference style.
            get { GC.KeepAlive(this); return KRefStyle.Auto; }
        }
        #endregion
        #region Static Methods and Properties
        // Static Reflection
        public static unsafe new KType KTypeId {
            // Hides the base KTypeId with the KDat6Serializer symbol.
            get { return new KType(new IntPtr(*xkDat6Serializer_type.__Internal)); }
        }
        // Static Serialization
        public static new KRefStyle DefaultRefStyle { get { return KRefStyle.Auto; } }
        /// <summary>
        /// Forwards a null allocator to the two-argument LoadObject.
        /// </summary>
        public static T LoadObject<T>(string filePath) { return LoadObject<T>(filePath, (KAlloc)null); }
        public static unsafe void SaveObject(KObject @object, string filePath) {
            // Same as KDat5Serializer.SaveObject except that the serializer type comes from
            // xkDat6Serializer_type.
            using (Data.KString filePathTmp = new Data.KString(filePath)) { sbyte* __filePath = filePathTmp.CharPtr; long __expectedType = *xkDat6Serializer_type.__Internal; Utils.Internal.KInternalUtils.Check(Module1.kSerializer_SaveObject(Utils.Internal.KInternalUtils.ToHandle(@object), __expectedType, __filePath)); }
        }
        #endregion
        #region Instance Methods and Properties
        // Instance Serialization
        public unsafe void EnableCompression(KCompressionType algorithm, int level) { int __algorithm = algorithm.Value; Utils.Internal.KInternalUtils.Check(Module1.kDat6Serializer_EnableCompression((__Internal*)Handle, __algorithm, level)); GC.KeepAlive(this); }
        #endregion
        /// <summary>
        /// Loads an object from a file in this serializer's format, allocating it with the given allocator (null for the default).
        /// </summary>
        public static unsafe T LoadObject<T>(string filePath, KAlloc allocator) {
            void* __object; void* __allocator = Utils.Internal.KInternalUtils.ToHandle(allocator);
            // Same load path as KDat5Serializer.LoadObject, selecting this format through
            // xkDat6Serializer_type.
            using (Data.KString filePathTmp = new Data.KString(filePath)) { sbyte* __filePath = filePathTmp.CharPtr; long __expectedType = *xkDat6Serializer_type.__Internal; Utils.Internal.KInternalUtils.Check(Module1.kSerializer_LoadObject(&__object, __expectedType, __filePath, __allocator)); }
            return Utils.Internal.KInternalUtils.ToObject<T>(__object);
        }
        /// <summary>
        /// Makes a serializer that writes to and reads from the stream.
        /// </summary>
        public unsafe KDat6Serializer(KStream stream) : base(KRefStyle.Auto) {
            // Builds the native Dat6 serializer over the stream's handle with a zero allocator,
            // then stores the handle.
            IntPtr handle; Utils.Internal.KInternalUtils.Check(Module1.kDat6Serializer_Construct(&handle, (IntPtr)Utils.Internal.KInternalUtils.ToHandle(stream), IntPtr.Zero)); Handle = handle;
        }
    }
}
namespace Valmerex.Zen.Utils {
    public partial class KUtils : KObject {
        #region Constructors
        // System Interface
        protected override KRefStyle InternalDefaultRefStyle {
            // KUtils uses the None reference style, as its static DefaultRefStyle also reports.
            get { GC.KeepAlive(this); return KRefStyle.None; }
        }
        #endregion
        #region Static Methods and Properties
        // Static Reflection
        public static unsafe KType KTypeId {
            // Reads the current value behind xkUtils_type on each access.
            get { return new KType(new IntPtr(*xkUtils_type.__Internal)); }
        }
        // Static Object Disposal
        public static KRefStyle DefaultRefStyle { get { return KRefStyle.None; } }
        // Static Utils
        public static void Dispose(KObject @object) {
            // Null is ignored; otherwise the object is cast directly to IDisposable and disposed.
            if (@object != null) ((IDisposable)@object).Dispose();
        }
        public static void DisposeRef<T>(ref T @object) where T : class {
            // Uses as, so a non-null object that does not implement IDisposable is skipped without
            // an exception.
            if (@object != null) (@object as System.IDisposable)?.Dispose();
            // The caller's variable is cleared in every case once the method finishes, whether or
            // not anything was disposed.
            @object = null;
        }
        [Obsolete] public static void DisposeAll(KObject @object) {
            // Does exactly what Dispose does; the Obsolete attribute makes callers get a compiler
            // warning.
            if (@object != null) ((IDisposable)@object).Dispose();
        }
        [Obsolete] public static void DisposeAllRef<T>(ref T @object) where T : KObject {
            // Like DisposeRef, but T is constrained to KObject.
            if (@object != null) (@object as IDisposable)?.Dispose();
            @object = null;
        }
        /// <summary>
        /// Frees native memory at mem; the caller's IntPtr keeps its old value.
        /// </summary>
        public static unsafe void MemFree(IntPtr mem) { void* __mem = mem.ToPointer(); Utils.Internal.KInternalUtils.Check(Module1.kMemFree(__mem)); }
        /// <summary>
        /// Sets the caller's pointer to IntPtr.Zero only after Check has returned for the free.
        /// </summary>
        public static unsafe void MemFreeRef(ref IntPtr mem) { void* __mem = mem.ToPointer(); Utils.Internal.KInternalUtils.Check(Module1.kMemFree(__mem)); mem = IntPtr.Zero; }
        /// <summary>
        /// The signed size is converted through SizeFrom64s before reaching the native fill.
        /// </summary>
        public static unsafe void MemSet(IntPtr dest, byte fill, long size) { void* __dest = dest.ToPointer(); ulong __size = Utils.Internal.KInternalUtils.SizeFrom64s(size); Utils.Internal.KInternalUtils.Check(Module1.kMemSet(__dest, fill, __size)); }
        /// <summary>
        /// dest and src are raw pointers; size is converted the same way as in MemSet.
        /// </summary>
        public static unsafe void MemCopy(IntPtr dest, IntPtr src, long size) { void* __dest = dest.ToPointer(); void* __src = src.ToPointer(); ulong __size = Utils.Internal.KInternalUtils.SizeFrom64s(size); Utils.Internal.KInternalUtils.Check(Module1.kMemCopy(__dest, __src, __size)); }
        public static unsafe void MemMove(IntPtr dest, IntPtr src, long size) { void* __dest = dest.ToPointer(); void* __src = src.ToPointer(); ulong __size = Utils.Internal.KInternalUtils.SizeFrom64s(size); Utils.Internal.KInternalUtils.Check(Module1.kMemMove(__dest, __src, __size)); }
        public static unsafe void StrCopy(IntPtr dest, long capacity, IntPtr src) {
            // capacity goes through SizeFrom64s; dest and src are treated as native char strings.
            void* __src = src.ToPointer(); ulong __capacity = Utils.Internal.KInternalUtils.SizeFrom64s(capacity); void* __dest = dest.ToPointer(); Utils.Internal.KInternalUtils.Check(Module1.kStrCopy((sbyte*)__dest, __capacity, (sbyte*)__src));
        }
        public static unsafe void StrCat(IntPtr dest, long capacity, IntPtr src) {
            // Same argument handling as StrCopy, for appending src to dest within capacity.
            void* __src = src.ToPointer(); ulong __capacity = Utils.Internal.KInternalUtils.SizeFrom64s(capacity); void* __dest = dest.ToPointer(); Utils.Internal.KInternalUtils.Check(Module1.kStrCat((sbyte*)__dest, __capacity, (sbyte*)__src));
        }
        /// <summary>
        /// Modifies the string at str in place.
        /// </summary>
        public static unsafe void StrToLower(IntPtr str) { void* __str = str.ToPointer(); Utils.Internal.KInternalUtils.Check(Module1.kStrToLower((sbyte*)__str)); }
        /// <summary>
        /// Native byte result converted with ToBool; no status check.
        /// </summary>
        public static unsafe bool StrEquals(IntPtr a, IntPtr b) { void* __a = a.ToPointer(); void* __b = b.ToPointer(); return Utils.Internal.KInternalUtils.ToBool(Module1.kStrEquals((sbyte*)__a, (sbyte*)__b)); }
        /// <summary>
        /// maxCount is converted from KSize to ulong to bound the comparison.
        /// </summary>
        public static unsafe bool StrnEquals(IntPtr a, IntPtr b, KSize maxCount) { void* __a = a.ToPointer(); ulong __maxCount = (ulong)maxCount; void* __b = b.ToPointer(); return Utils.Internal.KInternalUtils.ToBool(Module1.kStrnEquals((sbyte*)__a, (sbyte*)__b, __maxCount)); }
        /// <summary>
        /// Returns the native comparison value unchanged, without Check.
        /// </summary>
        public static unsafe int StrCompare(IntPtr a, IntPtr b) { void* __a = a.ToPointer(); void* __b = b.ToPointer(); return Module1.kStrCompare((sbyte*)__a, (sbyte*)__b); }
        /// <summary>
        /// Bounded compare through the native kStrCompareN entry, with maxCount as a ulong.
        /// </summary>
        public static unsafe int StrnCompare(IntPtr a, IntPtr b, KSize maxCount) { void* __a = a.ToPointer(); ulong __maxCount = (ulong)maxCount; void* __b = b.ToPointer(); return Module1.kStrCompareN((sbyte*)__a, (sbyte*)__b, __maxCount); }
        public static unsafe int StrCompareLower(IntPtr a, IntPtr b) { void* __a = a.ToPointer(); void* __b = b.ToPointer(); return Module1.kStrCompareLower((sbyte*)__a, (sbyte*)__b); }
        /// <summary>
        /// The native ulong length is cast to long.
        /// </summary>
        public static unsafe long StrLength(IntPtr str) { void* __str = str.ToPointer(); return (long)Module1.kStrLength((sbyte*)__str); }
        public static unsafe IntPtr StrFindFirst(IntPtr str, IntPtr subStr) {
            void* __subStr = subStr.ToPointer();
            // A null native result becomes IntPtr.Zero, since new IntPtr on a null pointer yields
            // zero.
            IntPtr __ret = new IntPtr(Module1.kStrFindFirst((sbyte*)str.ToPointer(), (sbyte*)__subStr)); return __ret;
        }
        public static unsafe IntPtr StrFindLast(IntPtr str, IntPtr subStr) {
            void* __subStr = subStr.ToPointer();
            // Same null-to-IntPtr.Zero mapping as StrFindFirst.
            IntPtr __ret = new IntPtr(Module1.kStrFindLast((sbyte*)str.ToPointer(), (sbyte*)__subStr)); return __ret;
        }
        public static uint GetRandom32u() { return Module1.kRandom32u(); }
        /// <summary>
        /// Reinterprets the unsigned value, so results above int.MaxValue come out negative, e.g.
        /// 4294967295 becomes -1.
        /// </summary>
        public static int GetRandom32s() { return (int)Module1.kRandom32u(); }
        public static ulong GetRandom64u() { return Module1.kRandom64u(); }
        /// <summary>
        /// Same reinterpretation for 64 bits: the top half of the unsigned range maps to negative
        /// values.
        /// </summary>
        public static long GetRandom64s() { return (long)Module1.kRandom64u(); }
        public static KSize GetRandomSize() {
            // Wraps the native ulong in a KSize.
            KSize __ret_tmp = new KSize(Module1.kRandomSize());
            KSize __ret = __ret_tmp; return __ret;
        }
        #endregion
        #region Instance Methods and Properties
        // System Interface
        private KUtils() : base(KRefStyle.None) {
        }
        #endregion
    }
}
namespace Valmerex.Zen.Io {
    public partial class KDirectory : KObject {
        #region Constructors
        // System Interface
        protected override KRefStyle InternalDefaultRefStyle {
            // KDirectory has only static members, so it reports the None style.
            get { GC.KeepAlive(this); return KRefStyle.None; }
        }
        #endregion
        #region Static Methods and Properties
        // Static Reflection
        public static unsafe KType KTypeId {
            // Reads the current value behind xkDirectory_type on each access.
            get { return new KType(new IntPtr(*xkDirectory_type.__Internal)); }
        }
        // Static Object Disposal
        public static KRefStyle DefaultRefStyle { get { return KRefStyle.None; } }
        // Static Files
        public static unsafe void Create(string directory) {
            // Each directory method marshals its path into a KString that is disposed once the
            // native call returns.
            using (Data.KString directoryTmp = new Data.KString(directory)) { Utils.Internal.KInternalUtils.Check(Module1.kDirectory_Create(directoryTmp.CharPtr)); }
        }
        public static unsafe bool Exists(string directory) {
            // The result is captured inside the using block, so it is read before the path buffer
            // is released.
            bool __ret; using (Data.KString directoryTmp = new Data.KString(directory)) { __ret = Utils.Internal.KInternalUtils.ToBool(Module1.kDirectory_Exists(directoryTmp.CharPtr)); } return __ret;
        }
        public static unsafe void Copy(string source, string destination) {
            using (Data.KString sourceTmp = new Data.KString(source)) {
                // Two nested buffers; the destination is released first, then the source, both
                // after the native copy returns.
                using (Data.KString destinationTmp = new Data.KString(destination)) { sbyte* __destination = destinationTmp.CharPtr; Utils.Internal.KInternalUtils.Check(Module1.kDirectory_Copy(sourceTmp.CharPtr, __destination)); }
            }
        }
        public static unsafe void Move(string source, string destination) {
            using (Data.KString sourceTmp = new Data.KString(source)) {
                // Same nested marshaling as Copy.
                using (Data.KString destinationTmp = new Data.KString(destination)) { sbyte* __destination = destinationTmp.CharPtr; Utils.Internal.KInternalUtils.Check(Module1.kDirectory_Move(sourceTmp.CharPtr, __destination)); }
            }
        }
        public static unsafe void Delete(string directory) {
            // Deletes the named directory through the native call, with the status going to Check.
            using (Data.KString directoryTmp = new Data.KString(directory)) { Utils.Internal.KInternalUtils.Check(Module1.kDirectory_Delete(directoryTmp.CharPtr)); }
        }
        public static unsafe void SetCurrent(string directory) {
            // Changes the process-wide current directory through the native library.
            using (Data.KString directoryTmp = new Data.KString(directory)) { Utils.Internal.KInternalUtils.Check(Module1.kDirectory_SetCurrent(directoryTmp.CharPtr)); }
        }
        #endregion
        #region Instance Methods and Properties
        // System Interface
        private KDirectory() : base(KRefStyle.None) {
        }
        #endregion
    }
}

namespace Valmerex.Zen.Utils.Internal
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        /// <summary>
        /// Every entry binds to kApi32 with the Cdecl convention and ExactSpelling, so the runtime
        /// looks up exactly the given export name without trying suffixed variants. Functions that
        /// return int give the status passed to Check, except the string comparisons.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kDat5Serializer_EnableCompression(__Internal* self, int arg1, int arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kDat6Serializer_EnableCompression(__Internal* self, int arg1, int arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kDirectory_Copy(sbyte* arg0, sbyte* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kDirectory_Create(sbyte* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kDirectory_Delete(sbyte* value);
        /// <summary>
        /// Byte return values such as this one are turned into bool by KInternalUtils.ToBool.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte kDirectory_Exists(sbyte* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kDirectory_Move(sbyte* arg0, sbyte* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kDirectory_SetCurrent(sbyte* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMemCopy(void* self, void* arg1, ulong arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMemFree(void* self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMemMove(void* self, void* arg1, ulong arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kMemSet(void* self, byte arg1, ulong arg2);
        /// <summary>
        /// The random functions return values directly, with no status code.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint kRandom32u();
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong kRandom64u();
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong kRandomSize();
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kSerializer_BeginRead(__Internal* self, void* arg1, int arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kSerializer_BeginWrite(__Internal* self, void* arg1, int arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kSerializer_EndRead(__Internal* self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kSerializer_EndWrite(__Internal* self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kSerializer_ReadItems(__Internal* self, void* arg1, void* arg2, void* arg3, ulong arg4);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kSerializer_ReadSSizeArray(__Internal* self, long* arg1, ulong arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kSerializer_ReadSizeArray(__Internal* self, ulong* arg1, ulong arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kSerializer_Reset(__Internal* self);
        /// <summary>
        /// Takes the object handle first rather than a serializer, since saving is a static
        /// operation keyed by serializer type.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kSerializer_SaveObject(void* self, long arg1, sbyte* arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kSerializer_SetVersion(__Internal* self, void* arg1, uint arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kSerializer_WriteItems(__Internal* self, void* arg1, void* arg2, void* arg3, ulong arg4);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kSerializer_WriteObject(__Internal* self, void* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kSerializer_WriteSSize(__Internal* self, long value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kSerializer_WriteSSizeArray(__Internal* self, long* arg1, ulong arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kSerializer_WriteSize(__Internal* self, ulong value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kSerializer_WriteSizeArray(__Internal* self, ulong* arg1, ulong arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kSerializer_WriteText(__Internal* self, sbyte* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kStrCat(sbyte* arg0, ulong arg1, sbyte* arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kStrCompare(sbyte* arg0, sbyte* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kStrCompareLower(sbyte* arg0, sbyte* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kStrCompareN(sbyte* arg0, sbyte* arg1, ulong arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kStrCopy(sbyte* arg0, ulong arg1, sbyte* arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte kStrEquals(sbyte* arg0, sbyte* value);
        /// <summary>
        /// Returns a raw pointer into the searched string, which the wrappers wrap in an IntPtr.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* kStrFindFirst(sbyte* arg0, sbyte* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* kStrFindLast(sbyte* arg0, sbyte* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong kStrLength(sbyte* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kStrToLower(sbyte* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte kStrnEquals(sbyte* arg0, sbyte* arg1, ulong arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int xkSerializer_AdvanceReadImpl(__Internal* self, ulong value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int xkSerializer_AdvanceWriteImpl(__Internal* self, ulong value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int xkSerializer_FlushEx(__Internal* self, int value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte xkSerializer_IsMemoryCompatible(__Internal* self, void* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte xkSerializer_IsReadCompleted(__Internal* self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int xkSerializer_ReadPrimitives(__Internal* self, void* arg1, ulong arg2, int arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int xkSerializer_SetSizeEncoding(__Internal* self, uint value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int xkSerializer_WritePrimitives(__Internal* self, void* arg1, ulong arg2, int arg3);
        /// <summary>
        /// obj is an out parameter: the native side stores the new object's address through it.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kSerializer_ReadObject(__Internal* self, void** obj, void* allocator);
        /// <summary>
        /// Static load: no serializer handle, just an out pointer, the serializer type value, the
        /// path and the allocator.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kSerializer_LoadObject(void** obj, long serializerType, sbyte* filePath, void* allocator);
        /// <summary>
        /// serializer is an out parameter receiving the new native handle.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kDat5Serializer_Construct(IntPtr* serializer, IntPtr stream, IntPtr allocator);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kDat6Serializer_Construct(IntPtr* serializer, IntPtr stream, IntPtr allocator);
    }
}

namespace Valmerex.Zen.Io
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen.Utils.Internal;

    unsafe partial class KDat5Serializer
    {
        /// <summary>
        /// Initialized when the class is first used, before KTypeId, LoadObject or SaveObject can
        /// read it; holds the address Module1.Export returns for the symbol name, cast to long*.
        /// </summary>
        internal static unsafe KTypeSymbol xkDat5Serializer_type = new KTypeSymbol { __Internal = (long*)Module1.Export("xxkDat5Serializer_type") };
    }
}

namespace Valmerex.Zen.Io
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen.Utils.Internal;

    unsafe partial class KDat6Serializer
    {
        /// <summary>
        /// Same lookup as the Dat5 field, for the Dat6 symbol that its KTypeId, LoadObject and
        /// SaveObject dereference.
        /// </summary>
        internal static unsafe KTypeSymbol xkDat6Serializer_type = new KTypeSymbol { __Internal = (long*)Module1.Export("xxkDat6Serializer_type") };
    }
}

namespace Valmerex.Zen.Io
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen.Utils.Internal;

    unsafe partial class KDirectory
    {
        /// <summary>
        /// Backs KDirectory.KTypeId through the same Export lookup.
        /// </summary>
        internal static unsafe KTypeSymbol xkDirectory_type = new KTypeSymbol { __Internal = (long*)Module1.Export("xxkDirectory_type") };
    }
}

namespace Valmerex.Zen.Io
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen.Utils.Internal;

    unsafe partial class KSerializer
    {
        /// <summary>
        /// Backs KSerializer.KTypeId; subclasses hide that property and use their own symbols.
        /// </summary>
        internal static unsafe KTypeSymbol xkSerializer_type = new KTypeSymbol { __Internal = (long*)Module1.Export("xxkSerializer_type") };
    }
}

namespace Valmerex.Zen.Utils
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen.Utils.Internal;

    unsafe partial class KUtils
    {
        /// <summary>
        /// Backs KUtils.KTypeId through the same by-name Export lookup.
        /// </summary>
        internal static unsafe KTypeSymbol xkUtils_type = new KTypeSymbol { __Internal = (long*)Module1.Export("xxkUtils_type") };
    }
}
