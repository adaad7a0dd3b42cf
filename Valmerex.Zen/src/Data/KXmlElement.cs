/*
 * Navigates the XML tree from one element. Each member asks kApi32 for a related node of the same
 * document and wraps the returned pointer in a new KXmlElement that shares this element's m_root
 * and m_xml. When the native pointer is null, the member returns null instead. Wrappers are
 * created afresh on every access, so two reads give distinct objects that Equals still treats as
 * the same node.
 */
using System;
using System.Security;
using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils;
using Valmerex.Zen.Utils.Internal;
using Valmerex.Zen.Data;

#pragma warning disable 1591
namespace Valmerex.Zen.Data
{
///<summary>A tree element of xml data.</summary>
public partial class KXmlElement
{

	///<summary>Gets the parent of this element. Will return null if there is no parent.</summary>
	public unsafe KXmlElement Parent
	{
		get
		{
			void* retVal = Valmerex.Zen.Utils.Internal.Module1.kXml_Parent(this.m_xml,this.m_element);
			// m_xml and m_root are passed on so that the new element addresses the same document
			// and keeps the same owner reachable. Only the node pointer differs.
			void* xml = this.m_xml;
			object root = this.m_root;
			KXmlElement result =  ((retVal==null) ? null : new KXmlElement(root, xml, retVal));
			System.GC.KeepAlive(this);
			return result;
		}
	}


	///<summary>Gets the first child element, or null if none exist.</summary>
	public unsafe KXmlElement FirstChild
	{
		get
		{
			// The wrapping is the same as in Parent. A null native pointer yields null, never a
			// wrapper around a null node.
			void* retVal = Valmerex.Zen.Utils.Internal.Module1.kXml_FirstChild(this.m_xml,this.m_element);
			void* xml = this.m_xml;
			object root = this.m_root;
			KXmlElement result =  ((retVal==null) ? null : new KXmlElement(root, xml, retVal));
			System.GC.KeepAlive(this);
			return result;
		}
	}


	///<summary>Gets the last child element, or null if none exist.</summary>
	public unsafe KXmlElement LastChild
	{
		get
		{
			void* retVal = Valmerex.Zen.Utils.Internal.Module1.kXml_LastChild(this.m_xml,this.m_element);
			void* xml = this.m_xml;
			object root = this.m_root;
			KXmlElement result =  ((retVal==null) ? null : new KXmlElement(root, xml, retVal));
			System.GC.KeepAlive(this);
			return result;
		}
	}


	///<summary>Gets the next sibling element, or null if none exist.</summary>
	public unsafe KXmlElement NextSibling
	{
		get
		{
			void* retVal = Valmerex.Zen.Utils.Internal.Module1.kXml_NextSibling(this.m_xml,this.m_element);
			void* xml = this.m_xml;
			object root = this.m_root;
			KXmlElement result =  ((retVal==null) ? null : new KXmlElement(root, xml, retVal));
			System.GC.KeepAlive(this);
			return result;
		}
	}


	///<summary>Gets the previous sibling element, or null if none exist.</summary>
	public unsafe KXmlElement PreviousSibling
	{
		get
		{
			void* retVal = Valmerex.Zen.Utils.Internal.Module1.kXml_PreviousSibling(this.m_xml,this.m_element);
			void* xml = this.m_xml;
			object root = this.m_root;
			KXmlElement result =  ((retVal==null) ? null : new KXmlElement(root, xml, retVal));
			System.GC.KeepAlive(this);
			return result;
		}
	}


	///<summary>Gets the number of child elements.</summary>
	public unsafe long ChildCount
	{
		get
		{
			// This is the same unchecked ulong-to-long cast as AttrCount, so a count of 5 stays 5.
			ulong ul__result = Valmerex.Zen.Utils.Internal.Module1.kXml_ChildCount(this.m_xml,this.m_element);
			long result = (long)ul__result;
			System.GC.KeepAlive(this);
			return result;
		}
	}


	///<summary>Gets the child element with the given index. Will return null if invalid.</summary>
	public unsafe KXmlElement GetChildAt(long index)
	{
		// index is cast to ulong, so -1 reaches the native side as 18446744073709551615. A null
		// pointer from kXml_ChildAt is returned as null.
		void* retVal = Valmerex.Zen.Utils.Internal.Module1.kXml_ChildAt(this.m_xml,this.m_element,(ulong)index);
		void* xml = this.m_xml;
		object root = this.m_root;
		KXmlElement result =  ((retVal==null) ? null : new KXmlElement(root, xml, retVal));
		System.GC.KeepAlive(this);
		return result;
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
        /// Each navigation entry point takes the document pointer as self and the current node
        /// pointer as the next argument. It returns a node pointer, which the wrappers above treat
        /// as no node when it is null.
        /// </summary>
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* kXml_ChildAt(void* self, void* arg1, ulong arg2);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong kXml_ChildCount(void* self, void* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* kXml_FirstChild(void* self, void* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* kXml_LastChild(void* self, void* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* kXml_NextSibling(void* self, void* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* kXml_Parent(void* self, void* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* kXml_PreviousSibling(void* self, void* value);
    }
}
