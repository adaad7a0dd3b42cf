/*
 * Reads and writes an XML element's own name, text value and attributes by forwarding each call to
 * kApi32 entry points with the two native pointers the element carries: m_xml for the document and
 * m_element for the node. Strings cross the boundary through temporary KString objects. Inputs are
 * copied into a KString and passed as its CharPtr. Outputs are written by the native side into an
 * empty KString whose handle is passed, then read back with ToString. Each KString is disposed in
 * a finally block after the native call that uses it has returned, and calls that return a status
 * code pass it to KInternalUtils.Check.
 */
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
public partial class KXmlElement
{

	///<summary>Gets/sets a child's name.</summary>
	///<summary>Sets a child's name.</summary>
	///<value>The name will be converted into a valid xml element name. Non-ascii characters will be converted into a valid ascii-only replacement character.</value>
	public unsafe string Name
	{
		// The name comes straight from the char pointer that kXml_ItemName returns, converted by
		// TextToString, so no KString buffer is needed here, unlike GetString.
		get
		{
			string result = Valmerex.Zen.Utils.Internal.KInternalUtils.TextToString(Valmerex.Zen.Utils.Internal.Module1.kXml_ItemName(this.m_xml,this.m_element));
			// KeepAlive holds this wrapper reachable until the native call has returned. Through
			// m_root it also holds the owning object, so that object cannot be collected while
			// m_xml is still in use.
			System.GC.KeepAlive(this);
			return result;
		}
		set
		{
			// disposeValue records the KString so that the finally block releases its buffer after
			// kXml_SetItemName has returned, including when Check throws.
			KString disposeValue = null;
			try {
				KString kValue = new KString(value);
				disposeValue = kValue;
				sbyte* pszValue = kValue.CharPtr;
				void* pElement = this.m_element;
				// Check receives the native status code, so a failure surfaces through Check
				// rather than as a return value. The finally block still runs in that case.
				KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_SetItemName(this.m_xml,pElement,pszValue));
			}
			finally {
				disposeValue.Dispose();
			}
			System.GC.KeepAlive(this);
		}
	}


	///<summary>Writes the item's value into a string.</summary>
	public unsafe string GetString()
	{
		// Output pattern: an empty KString is created and its handle is passed to kXml_ItemString
		// to be filled. The text is then copied into a managed string before the KString is
		// disposed.
		KString disposeValue = null;
		try {
			KString value = new KString();
			disposeValue = value;
			// The handle here comes from KInternalUtils.ToHandle. GetAttrString gets the same kind
			// of pointer through value.ToHandle().ToPointer().
			void* pValue = Valmerex.Zen.Utils.Internal.KInternalUtils.ToHandle(value);
			void* pElement = this.m_element;
			KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_ItemString(this.m_xml,pElement,pValue));
			// This copy must be made before the finally block disposes value, because the managed
			// string is the only copy of the text that outlives the buffer.
			string result = value.ToString();
			System.GC.KeepAlive(this);
			return result;
		}
		finally {
			disposeValue.Dispose();
		}
	}


	///<summary>Sets an item's string value without changing the element's name.</summary>
	public unsafe void SetString(string value)
	{
		KString disposeValue = null;
		try {
			// The KString is built empty and then filled with Set, where the other setters pass
			// the text to the constructor. Either way, CharPtr is read only after the text is in
			// place.
			KString kValue = new KString();
			disposeValue = kValue;
			kValue.Set(value);
			sbyte* pszValue = kValue.CharPtr;
			void* pElement = this.m_element;
			// pElement is a plain copy of m_element. Every native call in this class identifies
			// the element by the pair of m_xml and m_element, never by the managed wrapper.
			KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_SetItemText(this.m_xml,pElement,pszValue));
		}
		finally {
			disposeValue.Dispose();
		}
		System.GC.KeepAlive(this);
	}


	///<summary>Sets the item's value without changing the element's name.</summary>
	public unsafe void Set16u(ushort value)
	{
		// The numeric setters need no marshalling buffer, so each one is a single call on the two
		// pointers. The value is passed by value at its own width: 16, 32 or 64 bits, signed or
		// unsigned, or float and double for Set32f and Set64f.
		KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_SetItem16u(this.m_xml,this.m_element,value));
		System.GC.KeepAlive(this);
	}


	///<summary>Sets the item's value without changing the element's name.</summary>
	public unsafe void Set16s(short value)
	{
		KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_SetItem16s(this.m_xml,this.m_element,value));
		System.GC.KeepAlive(this);
	}


	///<summary>Sets the item's value without changing the element's name.</summary>
	public unsafe void Set32u(uint value)
	{
		KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_SetItem32u(this.m_xml,this.m_element,value));
		System.GC.KeepAlive(this);
	}


	///<summary>Sets the item's value without changing the element's name.</summary>
	public unsafe void Set32s(int value)
	{
		KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_SetItem32s(this.m_xml,this.m_element,value));
		System.GC.KeepAlive(this);
	}


	///<summary>Sets the item's value without changing the element's name.</summary>
	public unsafe void Set64u(ulong value)
	{
		KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_SetItem64u(this.m_xml,this.m_element,value));
		System.GC.KeepAlive(this);
	}


	///<summary>Sets the item's value without changing the element's name.</summary>
	public unsafe void Set64s(long value)
	{
		KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_SetItem64s(this.m_xml,this.m_element,value));
		System.GC.KeepAlive(this);
	}


	///<summary>Sets the item's value without changing the element's name.</summary>
	public unsafe void SetBool([MarshalAs(UnmanagedType.U1)] bool value)
	{
		// The native side takes a byte, so true is sent as 1 and false as 0.
		KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_SetItemBool(this.m_xml,this.m_element,value ? (byte)1:(byte)0));
		System.GC.KeepAlive(this);
	}


	///<summary>Sets the item's value without changing the element's name.</summary>
	public unsafe void Set32f(float value)
	{
		KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_SetItem32f(this.m_xml,this.m_element,value));
		System.GC.KeepAlive(this);
	}


	///<summary>Sets the item's value without changing the element's name.</summary>
	public unsafe void Set64f(double value)
	{
		KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_SetItem64f(this.m_xml,this.m_element,value));
		System.GC.KeepAlive(this);
	}


	///<summary>Determines whether an attribute exists on the element.</summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool AttrExists(string name)
	{
		// This method follows the single-input pattern: the name is copied into a KString and
		// passed by CharPtr, and the buffer is disposed after the call.
		KString disposeName = null;
		try {
			KString kName = new KString(name);
			disposeName = kName;
			sbyte* pszName = kName.CharPtr;
			void* pElement = this.m_element;
			// No status code is checked here. The byte returned by kXml_AttrExists is turned into
			// a bool by KInternalUtils.ToBool, and the result is stored in a local before
			// KeepAlive.
			bool result = KInternalUtils.ToBool(Valmerex.Zen.Utils.Internal.Module1.kXml_AttrExists(this.m_xml,pElement,pszName));
			System.GC.KeepAlive(this);
			return result;
		}
		finally {
			disposeName.Dispose();
		}
	}


	///<summary>Gets the number of attributes.</summary>
	public unsafe long AttrCount
	{
		get
		{
			// The native count is a ulong. In the default unchecked context the cast to long keeps
			// every value up to long.MaxValue, so for example 3 stays 3.
			ulong ul__result = Valmerex.Zen.Utils.Internal.Module1.kXml_AttrCount(this.m_xml,this.m_element);
			long result = (long)ul__result;
			System.GC.KeepAlive(this);
			return result;
		}
	}


	///<summary>Gets the name of the attribute at the given index.</summary>
	public unsafe string GetAttrNameAt(long index)
	{
		// index is cast to ulong before the call, so a negative index does not stay negative: -1
		// arrives at the native side as 18446744073709551615. The name comes back as a char
		// pointer converted by TextToString, with no KString buffer.
		string result = Valmerex.Zen.Utils.Internal.KInternalUtils.TextToString(Valmerex.Zen.Utils.Internal.Module1.kXml_AttrNameAt(this.m_xml,this.m_element,(ulong)index));
		System.GC.KeepAlive(this);
		return result;
	}


	///<summary>Deletes the attribute with the given name.</summary>
	public unsafe void DeleteAttr(string name)
	{
		KString disposeName = null;
		try {
			KString kName = new KString(name);
			disposeName = kName;
			sbyte* pszName = kName.CharPtr;
			void* pElement = this.m_element;
			// Unlike AttrExists, this call's native status goes to Check. KeepAlive runs after the
			// finally block, once the name buffer has been released.
			KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_DeleteAttr(this.m_xml,pElement,pszName));
		}
		finally {
			disposeName.Dispose();
		}
		System.GC.KeepAlive(this);
	}


	///<summary>Deletes all attributes.</summary>
	public unsafe void DeleteAttrs()
	{
		// The call takes no name, so no KString is needed. It acts on the element as a whole
		// through the two pointers.
		KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_DeleteAttrs(this.m_xml,this.m_element));
		System.GC.KeepAlive(this);
	}


	///<summary>Gets the attribute value as a string.</summary>
	public unsafe string GetAttrString(string name)
	{
		// This method combines both patterns. The name goes in as a KString's CharPtr, and the
		// result comes back in a second, empty KString filled by kXml_AttrString.
		KString disposeName = null;
		try {
			KString kName = new KString(name);
			disposeName = kName;
			sbyte* pszName = kName.CharPtr;
			string result;
			void* pElement;
			void* pValue;
			KString disposeValue = null;
			// The inner try releases the value buffer and the outer try releases the name buffer.
			// Both therefore stay valid across the native call, and each is freed even if Check
			// throws.
			try {
				KString value = new KString();
				disposeValue = value;
				pValue = value.ToHandle().ToPointer();
				pElement = this.m_element;
				KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_AttrString(this.m_xml,pElement,pszName,pValue));
				// The text is copied out here, before the inner finally disposes value.
				result = value.ToString();
			}
			finally {
				disposeValue.Dispose();
			}
			System.GC.KeepAlive(this);
			return result;
		}
		finally {
			disposeName.Dispose();
		}
	}


	///<summary>Sets attribute value as a string. Creates the attribute if it does not exist.</summary>
	public unsafe void SetAttrString(string name, string value)
	{
		// Two input buffers are used, each released by its own nested finally block. Both CharPtr
		// values are taken inside the inner try, after both KStrings exist, and they stay valid
		// until kXml_SetAttrText returns.
		KString disposeName = null;
		try {
			KString kName = new KString(name);
			disposeName = kName;
			KString disposeValue = null;
			try {
				KString kValue = new KString(value);
				disposeValue = kValue;
				sbyte* pszValue = kValue.CharPtr;
				sbyte* pszName = kName.CharPtr;
				void* pElement = this.m_element;
				KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_SetAttrText(this.m_xml,pElement,pszName,pszValue));
			}
			finally {
				disposeValue.Dispose();
			}
		}
		finally {
			disposeName.Dispose();
		}
		System.GC.KeepAlive(this);
	}


	///<summary>Sets attribute value as a u16. Creates the attribute if it does not exist.</summary>
	public unsafe void SetAttr16u(string name, ushort value)
	{
		// The typed attribute setters share one shape. The name is marshalled through a KString,
		// the number is passed by value at its own width, the status goes to Check, and the name
		// buffer is disposed afterwards.
		KString disposeName = null;
		try {
			KString kName = new KString(name);
			disposeName = kName;
			sbyte* pszName = kName.CharPtr;
			void* pElement = this.m_element;
			KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_SetAttr16u(this.m_xml,pElement,pszName,value));
		}
		finally {
			disposeName.Dispose();
		}
		System.GC.KeepAlive(this);
	}


	///<summary>Sets attribute value as a s16. Creates the attribute if it does not exist.</summary>
	public unsafe void SetAttr16s(string name, short value)
	{
		KString disposeName = null;
		try {
			KString kName = new KString(name);
			disposeName = kName;
			sbyte* pszName = kName.CharPtr;
			void* pElement = this.m_element;
			KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_SetAttr16s(this.m_xml,pElement,pszName,value));
		}
		finally {
			disposeName.Dispose();
		}
		System.GC.KeepAlive(this);
	}


	///<summary>Sets attribute value as a u32. Creates the attribute if it does not exist.</summary>
	public unsafe void SetAttr32u(string name, uint value)
	{
		KString disposeName = null;
		try {
			KString kName = new KString(name);
			disposeName = kName;
			sbyte* pszName = kName.CharPtr;
			void* pElement = this.m_element;
			KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_SetAttr32u(this.m_xml,pElement,pszName,value));
		}
		finally {
			disposeName.Dispose();
		}
		System.GC.KeepAlive(this);
	}


	///<summary>Sets attribute value as a s32. Creates the attribute if it does not exist.</summary>
	public unsafe void SetAttr32s(string name, int value)
	{
		KString disposeName = null;
		try {
			KString kName = new KString(name);
			disposeName = kName;
			sbyte* pszName = kName.CharPtr;
			void* pElement = this.m_element;
			KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_SetAttr32s(this.m_xml,pElement,pszName,value));
		}
		finally {
			disposeName.Dispose();
		}
		System.GC.KeepAlive(this);
	}


	///<summary>Sets attribute value as a u64. Creates the attribute if it does not exist.</summary>
	public unsafe void SetAttr64u(string name, ulong value)
	{
		KString disposeName = null;
		try {
			KString kName = new KString(name);
			disposeName = kName;
			sbyte* pszName = kName.CharPtr;
			void* pElement = this.m_element;
			KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_SetAttr64u(this.m_xml,pElement,pszName,value));
		}
		finally {
			disposeName.Dispose();
		}
		System.GC.KeepAlive(this);
	}


	///<summary>Sets attribute value as a s64. Creates the attribute if it does not exist.</summary>
	public unsafe void SetAttr64s(string name, long value)
	{
		KString disposeName = null;
		try {
			KString kName = new KString(name);
			disposeName = kName;
			sbyte* pszName = kName.CharPtr;
			void* pElement = this.m_element;
			KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_SetAttr64s(this.m_xml,pElement,pszName,value));
		}
		finally {
			disposeName.Dispose();
		}
		System.GC.KeepAlive(this);
	}


	///<summary>Sets attribute value as a bool. Creates the attribute if it does not exist.</summary>
	public unsafe void SetAttrBool(string name, [MarshalAs(UnmanagedType.U1)] bool value)
	{
		KString disposeName = null;
		try {
			KString kName = new KString(name);
			disposeName = kName;
			sbyte* pszName = kName.CharPtr;
			void* pElement = this.m_element;
			// As in SetBool, the bool is sent as byte 1 or 0.
			KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_SetAttrBool(this.m_xml,pElement,pszName,value ? (byte)1:(byte)0));
		}
		finally {
			disposeName.Dispose();
		}
		System.GC.KeepAlive(this);
	}


	///<summary>Sets attribute value as a f32. Creates the attribute if it does not exist.</summary>
	public unsafe void SetAttr32f(string name, float value)
	{
		KString disposeName = null;
		try {
			KString kName = new KString(name);
			disposeName = kName;
			sbyte* pszName = kName.CharPtr;
			void* pElement = this.m_element;
			KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_SetAttr32f(this.m_xml,pElement,pszName,value));
		}
		finally {
			disposeName.Dispose();
		}
		System.GC.KeepAlive(this);
	}


	///<summary>Sets attribute value as a f64. Creates the attribute if it does not exist.</summary>
	public unsafe void SetAttr64f(string name, double value)
	{
		KString disposeName = null;
		try {
			KString kName = new KString(name);
			disposeName = kName;
			sbyte* pszName = kName.CharPtr;
			void* pElement = this.m_element;
			KInternalUtils.Check(Valmerex.Zen.Utils.Internal.Module1.kXml_SetAttr64f(this.m_xml,pElement,pszName,value));
		}
		finally {
			disposeName.Dispose();
		}
		System.GC.KeepAlive(this);
	}


	///<summary>Determines wheather this item is equal to another.</summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public override unsafe bool Equals(System.Object other)
	{
		// Equality is by native identity. Two wrappers are equal when both m_xml and m_element
		// match, so elements fetched by separate calls, such as reading FirstChild twice, compare
		// equal. m_root is not compared, and null or any other type gives false.
		KXmlElement @ref = other as KXmlElement;
		return ((@ref!=null) && (@ref.m_xml==m_xml) && (@ref.m_element==m_element));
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
        /// <summary>
        /// These entry points take the document pointer m_xml as self and the element pointer as
        /// the next argument. Counts and indexes are unsigned 64-bit, and text goes in as sbyte*
        /// char strings.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong kXml_AttrCount(void* self, void* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte kXml_AttrExists(void* self, void* arg1, sbyte* arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern sbyte* kXml_AttrNameAt(void* self, void* arg1, ulong arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_AttrString(void* self, void* arg1, sbyte* arg2, void* arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_DeleteAttr(void* self, void* arg1, sbyte* arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_DeleteAttrs(void* self, void* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern sbyte* kXml_ItemName(void* self, void* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_ItemString(void* self, void* arg1, void* arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_SetAttr16s(void* self, void* arg1, sbyte* arg2, short arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_SetAttr16u(void* self, void* arg1, sbyte* arg2, ushort arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_SetAttr32f(void* self, void* arg1, sbyte* arg2, float arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_SetAttr32s(void* self, void* arg1, sbyte* arg2, int arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_SetAttr32u(void* self, void* arg1, sbyte* arg2, uint arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_SetAttr64f(void* self, void* arg1, sbyte* arg2, double arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_SetAttr64s(void* self, void* arg1, sbyte* arg2, long arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_SetAttr64u(void* self, void* arg1, sbyte* arg2, ulong arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_SetAttrBool(void* self, void* arg1, sbyte* arg2, byte arg3);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_SetAttrText(void* self, void* arg1, sbyte* arg2, sbyte* arg3);
        /// <summary>
        /// The item setters take no name argument, unlike the SetAttr entry points above, because
        /// they act on the element's own value.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_SetItem16s(void* self, void* arg1, short arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_SetItem16u(void* self, void* arg1, ushort arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_SetItem32f(void* self, void* arg1, float arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_SetItem32s(void* self, void* arg1, int arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_SetItem32u(void* self, void* arg1, uint arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_SetItem64f(void* self, void* arg1, double arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_SetItem64s(void* self, void* arg1, long arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_SetItem64u(void* self, void* arg1, ulong arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_SetItemBool(void* self, void* arg1, byte arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_SetItemName(void* self, void* arg1, sbyte* arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kXml_SetItemText(void* self, void* arg1, sbyte* arg2);
    }
}
