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
	/// <summary>
	/// This holds the object that owns the document, usually the KXml, so the native memory behind
	/// m_xml and m_element stays alive while this element is in use.
	/// </summary>
	internal object m_root;
	/// <summary>
	/// These are raw pointers into the native document. They are valid only while that document
	/// lives and until the element is deleted or the document is cleared.
	/// </summary>
	internal unsafe void* m_xml;
	internal unsafe void* m_element;

	///<summary>Converts a native type into an object. Used by end-user SWIG users.</summary>
	internal unsafe KXmlElement(object root, void* xml, void* element)
	{
		// The constructor stores the pointers as given and does not check them; callers decide
		// whether a null element should produce an object at all.
		m_root = root;
		m_xml = xml;
		m_element = element;
	}

	///<summary>Converts a native type into an object. Used by SWIG internals.</summary>
	internal static unsafe KXmlElement ToObject(object root, void* xml, void* it)
	{
		// Unlike the constructor, this helper turns a null native element into null instead of a
		// wrapper around a null pointer.
		return (it==null) ? null : new Data.KXmlElement(root, xml, it);
	}
}

}
#pragma warning restore 1591
