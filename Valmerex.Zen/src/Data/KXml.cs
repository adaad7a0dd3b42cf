using System;
using System.Runtime.InteropServices;
using System.Security;
using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;
using Valmerex.Zen.Data;

#pragma warning disable 1591
namespace Valmerex.Zen.Data
{
///<summary>A class which represents an XML data structure.Note: It is common for first time users to access child nodes of the xml document object instead of the actual root node returned by the Root property. It is our recommendation to always work with Root node as your entry point to an xml document.</summary>
public partial class KXml : KObject
{
	protected override KRefStyle InternalDefaultRefStyle
	{
		// KXml objects use the Auto ref style by default, unlike KDataTreeItem, which uses None.
		get {
			System.GC.KeepAlive(this);
			return KRefStyle.Auto;
		}
	}


	///<summary>Gets the KType for this class.</summary>
	public static unsafe KType KTypeId
	{
		get {
			// The type descriptor comes from a native exported symbol and is wrapped on every
			// access; no instance is cached.
			return new KType(new IntPtr(Valmerex.Zen.Utils.Internal.Module1.__imp_xxkXml_type));
		}
	}


	///<summary>Gets/sets the default ref style used when constructing object in the constructor.</summary>
	public static KRefStyle DefaultRefStyle
	{
		get {
			return KRefStyle.Auto;
		}
	}

	///<summary>Creates an new object (.NET 2.0 wizards use this constructor - do not remove)</summary>
	public KXml(IntPtr handle, KRefStyle refStyle) : base(handle, refStyle) {
	}

	///<summary>Creates an new object (for backwards compatibiliy with .NET)</summary>
	public KXml(IntPtr handle) : base(handle, KRefStyle.Auto) {
	}

	///<summary>Creates an xml object given a path to an xml file.</summary>
	///<remarks>By default, no lookup is performed and since the path is valid, an XMLDocument is created and loaded with the data from the specified file.</remarks>
	///<param name="fileName">Path to an xml file.</param>
	///<returns>New object, or an exception is thrown on failure.</returns>
	public static KXml Load(string fileName)
	{
		// A null second argument selects the other overload's default behavior.
		return Load(fileName, null);
	}


	///<summary>Writes the xml data out to the specified data stream.</summary>
	public unsafe void Save(KStream stream)
	{
		// The stream is passed as a native handle, so it must be a live native-backed KStream for
		// the whole write.
		void* pStream = Valmerex.Zen.Utils.Internal.KInternalUtils.ToHandle(stream);
		Valmerex.Zen.Utils.Internal.KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_Write(Handle,pStream));
		System.GC.KeepAlive(this);
	}


	///<summary>Writes the xml data out to the named file (xml extension).</summary>
	public unsafe void Save(string fileName)
	{
		KString disposeFileName = null;
		try {
			KString kFileName = new KString(fileName);
			disposeFileName = kFileName;
			sbyte* pszFileName = kFileName.CharPtr;
			KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_Save(Handle,pszFileName));
		}
		finally {
			disposeFileName.Dispose();
		}
		System.GC.KeepAlive(this);
	}


	///<summary>Constructs an xml document, parsing it from a string.</summary>
	///<exception cref="KException">Thrown if the text cannot be parsed.</exception>
	///<param name="content">Text representing a valid xml document.</param>
	///<returns>New object, or an exception is thrown on failure.</returns>
	public static KXml Parse(string content)
	{
		// Like Load, this forwards null for the second argument; parse errors surface as a
		// KException from that overload.
		return Parse(content, null);
	}


	///<summary>Creates a human readable dump of the object.</summary>
	public override unsafe string ToString()
	{
		KString disposeString = null;
		try {
			KString @string = new KString();
			disposeString = @string;
			// The native side writes the dump into this empty KString, which is copied out before
			// it is disposed.
			void* pString = @string.ToHandle().ToPointer();
			Valmerex.Zen.Utils.Internal.KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_ToString(Handle,pString));
			string result = @string.ToString();
			System.GC.KeepAlive(this);
			return result;
		}
		finally {
			disposeString.Dispose();
		}
	}


	///<summary>Compacts the internal representation of the Xml tree to use the least amount of memory.</summary>
	public unsafe void Compact()
	{
		// Check turns a failing native status into an exception for this and the other
		// document-wide operations below.
		Valmerex.Zen.Utils.Internal.KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_Compact(Handle));
		System.GC.KeepAlive(this);
	}


	///<summary>Clears the object and replaces it with an empty xml object.</summary>
	public unsafe void Clear()
	{
		Valmerex.Zen.Utils.Internal.KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_Clear(Handle));
		System.GC.KeepAlive(this);
	}


	///<summary>Clears the object and makes it a copy of another xml object. This is a deep copy.</summary>
	public unsafe void Assign(KXml source)
	{
		// The source is passed as a native handle; the native side performs the deep copy.
		void* pSource = Valmerex.Zen.Utils.Internal.KInternalUtils.ToHandle(source);
		Valmerex.Zen.Utils.Internal.KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_Assign(Handle,pSource));
		System.GC.KeepAlive(this);
	}


	///<summary>Gets the root element of this Xml file.</summary>
	public unsafe KXmlElement Root
	{
		get {
			void* retVal = Valmerex.Zen.Utils.Internal.Module1.kXml_Root(Handle);
			void* hParent = (void*)Handle;
			// Passing this KXml as the root ties every element reached from Root to the document's
			// lifetime.
			KXmlElement result =  ((retVal==null) ? null : new KXmlElement(this, hParent, retVal));
			System.GC.KeepAlive(this);
			return result;
		}
	}


	///<summary>Destroys all child elements of the given parent element.</summary>
	public unsafe void DeleteChildren(KXmlElement parent)
	{
		// A null parent is passed as a null native pointer, and the native call decides what that
		// means.
		void* pParent = ((parent==null) ? null : parent.m_element);
		Valmerex.Zen.Utils.Internal.KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_DeleteChildren(Handle,pParent));
		System.GC.KeepAlive(this);
	}


	///<summary>Replaces the specified element and all its children.</summary>
	public unsafe void OverwriteElement(KXmlElement destElement, KXml srcXml, KXmlElement srcElement)
	{
		// Destination and source elements may belong to different documents, so the source
		// document's handle is passed together with its element.
		void* pSrcElement = ((srcElement==null) ? null : srcElement.m_element);
		void* pSrcXml = Valmerex.Zen.Utils.Internal.KInternalUtils.ToHandle(srcXml);
		void* pDestElement = ((destElement==null) ? null : destElement.m_element);
		Valmerex.Zen.Utils.Internal.KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_OverwriteItem(Handle,pDestElement,pSrcXml,pSrcElement));
		System.GC.KeepAlive(this);
	}


	///<summary>Removes all subelements from an element.</summary>
	public unsafe void ClearElement(KXmlElement element)
	{
		void* pElement = ((element==null) ? null : element.m_element);
		Valmerex.Zen.Utils.Internal.KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_ClearItem(Handle,pElement));
		System.GC.KeepAlive(this);
	}


	///<summary>Deletes the specified element including all its children.</summary>
	public unsafe void DeleteElement(KXmlElement element)
	{
		void* pElement = ((element==null) ? null : element.m_element);
		Valmerex.Zen.Utils.Internal.KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_DeleteItem(Handle,pElement));
		System.GC.KeepAlive(this);
	}


	///<summary>Determines whether a child exists at the specified path.</summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool ChildExists(KXmlElement parent, string path)
	{
		KString disposePath = null;
		try {
			KString kPath = new KString(path);
			disposePath = kPath;
			sbyte* pszPath = kPath.CharPtr;
			// Parent and path are resolved natively; a null parent is passed as a null pointer,
			// and the result comes from ToBool without a Check.
			void* pParent = ((parent==null) ? null : parent.m_element);
			bool result = KInternalUtils.ToBool(Valmerex.Zen.Utils.Internal.Module1.kXml_ChildExists(Handle,pParent,pszPath));
			System.GC.KeepAlive(this);
			return result;
		}
		finally {
			disposePath.Dispose();
		}
	}


	///<summary>Gets the value of an element as a string.</summary>
	public unsafe string GetChildString(KXmlElement parent, string path)
	{
		KString disposePath = null;
		try {
			KString kPath = new KString(path);
			disposePath = kPath;
			sbyte* pszPath;
			string result;
			void* pParent;
			void* pValue;
			KString disposeValue = null;
			try {
				KString value = new KString();
				disposeValue = value;
				pValue = value.ToHandle().ToPointer();
				// The path and value buffers stay alive until after kXml_ChildString returns; the
				// result is copied before they are disposed.
				pszPath = kPath.CharPtr;
				pParent = ((parent==null) ? null : parent.m_element);
				KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_ChildString(Handle,pParent,pszPath,pValue));
				result = value.ToString();
			}
			finally {
				disposeValue.Dispose();
			}
			System.GC.KeepAlive(this);
			return result;
		}
		finally {
			disposePath.Dispose();
		}
	}


	///<summary>Sets the value of an element as a string.</summary>
	public unsafe void SetChildString(KXmlElement parent, string path, string value)
	{
		KString disposePath = null;
		try {
			KString kPath = new KString(path);
			disposePath = kPath;
			KString disposeValue = null;
			try {
				KString kValue = new KString(value);
				disposeValue = kValue;
				sbyte* pszValue = kValue.CharPtr;
				sbyte* pszPath = kPath.CharPtr;
				void* pParent = ((parent==null) ? null : parent.m_element);
				// The value buffer is disposed before the path buffer, in reverse order of
				// creation, and only after the native call.
				KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_SetChildText(Handle,pParent,pszPath,pszValue));
			}
			finally {
				disposeValue.Dispose();
			}
		}
		finally {
			disposePath.Dispose();
		}
		System.GC.KeepAlive(this);
	}


	///<summary>Sets the value of an element as a u16.</summary>
	public unsafe void SetChild16u(KXmlElement parent, string path, ushort value)
	{
		KString disposePath = null;
		try {
			KString kPath = new KString(path);
			disposePath = kPath;
			sbyte* pszPath = kPath.CharPtr;
			// Each SetChild method converts a null parent to a null native pointer and passes the
			// path as a native string that lives until the call returns.
			void* pParent = ((parent==null) ? null : parent.m_element);
			KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_SetChild16u(Handle,pParent,pszPath,value));
		}
		finally {
			disposePath.Dispose();
		}
		System.GC.KeepAlive(this);
	}


	///<summary>Sets the value of an element as a s16.</summary>
	public unsafe void SetChild16s(KXmlElement parent, string path, short value)
	{
		KString disposePath = null;
		try {
			KString kPath = new KString(path);
			disposePath = kPath;
			sbyte* pszPath = kPath.CharPtr;
			void* pParent = ((parent==null) ? null : parent.m_element);
			KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_SetChild16s(Handle,pParent,pszPath,value));
		}
		finally {
			disposePath.Dispose();
		}
		System.GC.KeepAlive(this);
	}


	///<summary>Sets the value of an element as a u32.</summary>
	public unsafe void SetChild32u(KXmlElement parent, string path, uint value)
	{
		KString disposePath = null;
		try {
			KString kPath = new KString(path);
			disposePath = kPath;
			sbyte* pszPath = kPath.CharPtr;
			void* pParent = ((parent==null) ? null : parent.m_element);
			KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_SetChild32u(Handle,pParent,pszPath,value));
		}
		finally {
			disposePath.Dispose();
		}
		System.GC.KeepAlive(this);
	}


	///<summary>Sets the value of an element as a s32.</summary>
	public unsafe void SetChild32s(KXmlElement parent, string path, int value)
	{
		KString disposePath = null;
		try {
			KString kPath = new KString(path);
			disposePath = kPath;
			sbyte* pszPath = kPath.CharPtr;
			void* pParent = ((parent==null) ? null : parent.m_element);
			KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_SetChild32s(Handle,pParent,pszPath,value));
		}
		finally {
			disposePath.Dispose();
		}
		System.GC.KeepAlive(this);
	}


	///<summary>Sets the value of an element as a u64.</summary>
	public unsafe void SetChild64u(KXmlElement parent, string path, ulong value)
	{
		KString disposePath = null;
		try {
			KString kPath = new KString(path);
			disposePath = kPath;
			sbyte* pszPath = kPath.CharPtr;
			void* pParent = ((parent==null) ? null : parent.m_element);
			KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_SetChild64u(Handle,pParent,pszPath,value));
		}
		finally {
			disposePath.Dispose();
		}
		System.GC.KeepAlive(this);
	}


	///<summary>Sets the value of an element as a s64.</summary>
	public unsafe void SetChild64s(KXmlElement parent, string path, long value)
	{
		KString disposePath = null;
		try {
			KString kPath = new KString(path);
			disposePath = kPath;
			sbyte* pszPath = kPath.CharPtr;
			void* pParent = ((parent==null) ? null : parent.m_element);
			KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_SetChild64s(Handle,pParent,pszPath,value));
		}
		finally {
			disposePath.Dispose();
		}
		System.GC.KeepAlive(this);
	}


	///<summary>Sets the value of an element as a bool.</summary>
	public unsafe void SetChildBool(KXmlElement parent, string path, [MarshalAs(UnmanagedType.U1)] bool value)
	{
		KString disposePath = null;
		try {
			KString kPath = new KString(path);
			disposePath = kPath;
			sbyte* pszPath = kPath.CharPtr;
			void* pParent = ((parent==null) ? null : parent.m_element);
			// The bool is sent as one byte, 1 for true and 0 for false.
			KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_SetChildBool(Handle,pParent,pszPath,value ? (byte)1:(byte)0));
		}
		finally {
			disposePath.Dispose();
		}
		System.GC.KeepAlive(this);
	}


	///<summary>Sets the value of an element as a f32.</summary>
	public unsafe void SetChild32f(KXmlElement parent, string path, float value)
	{
		KString disposePath = null;
		try {
			KString kPath = new KString(path);
			disposePath = kPath;
			sbyte* pszPath = kPath.CharPtr;
			void* pParent = ((parent==null) ? null : parent.m_element);
			KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_SetChild32f(Handle,pParent,pszPath,value));
		}
		finally {
			disposePath.Dispose();
		}
		System.GC.KeepAlive(this);
	}


	///<summary>Sets the value of an element as a f64.</summary>
	public unsafe void SetChild64f(KXmlElement parent, string path, double value)
	{
		KString disposePath = null;
		try {
			KString kPath = new KString(path);
			disposePath = kPath;
			sbyte* pszPath = kPath.CharPtr;
			void* pParent = ((parent==null) ? null : parent.m_element);
			KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_SetChild64f(Handle,pParent,pszPath,value));
		}
		finally {
			disposePath.Dispose();
		}
		System.GC.KeepAlive(this);
	}



	///<summary>Creates an xml object given a path to an xml file, using the given allocator (null for the default).</summary>
	public static unsafe KXml Load(string fileName, KAlloc allocator)
	{
		IntPtr handle;
		KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_Load(&handle, KInternalUtils.StringToChar(fileName), (IntPtr)KInternalUtils.ToHandle(allocator)));
		return new KXml(handle);
	}

	///<summary>Constructs an xml document by parsing the text, using the given allocator (null for the default).</summary>
	public static unsafe KXml Parse(string content, KAlloc allocator)
	{
		IntPtr handle;
		KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_Parse(&handle, KInternalUtils.StringToChar(content), (IntPtr)KInternalUtils.ToHandle(allocator)));
		return new KXml(handle);
	}
}

}
#pragma warning restore 1591

namespace Valmerex.Zen.Utils.Internal
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_Assign(IntPtr self, void* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte kXml_ChildExists(IntPtr self, void* arg1, sbyte* arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_ChildString(IntPtr self, void* arg1, sbyte* arg2, void* arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_Clear(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_ClearItem(IntPtr self, void* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_Compact(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_DeleteChildren(IntPtr self, void* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_DeleteItem(IntPtr self, void* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_OverwriteItem(IntPtr self, void* arg1, void* arg2, void* arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* kXml_Root(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_Save(IntPtr self, sbyte* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_SetChild16s(IntPtr self, void* arg1, sbyte* arg2, short arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_SetChild16u(IntPtr self, void* arg1, sbyte* arg2, ushort arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_SetChild32f(IntPtr self, void* arg1, sbyte* arg2, float arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_SetChild32s(IntPtr self, void* arg1, sbyte* arg2, int arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_SetChild32u(IntPtr self, void* arg1, sbyte* arg2, uint arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_SetChild64f(IntPtr self, void* arg1, sbyte* arg2, double arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_SetChild64s(IntPtr self, void* arg1, sbyte* arg2, long arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_SetChild64u(IntPtr self, void* arg1, sbyte* arg2, ulong arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_SetChildBool(IntPtr self, void* arg1, sbyte* arg2, byte arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_SetChildText(IntPtr self, void* arg1, sbyte* arg2, sbyte* arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_ToString(IntPtr self, void* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_Write(IntPtr self, void* value);
        internal static unsafe void** __imp_xxkXml_type = (void**)-1;
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_Load(IntPtr* xml, sbyte* fileName, IntPtr allocator);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_Parse(IntPtr* xml, sbyte* text, IntPtr allocator);
    }
}
