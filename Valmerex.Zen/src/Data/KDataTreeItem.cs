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
///<summary>Use this type to create KData which support dynamic children .For example, the Golden Sample root data item uses this class.</summary>
public class KDataTreeItem : KObject
{
	protected override KRefStyle InternalDefaultRefStyle
	{
		get {
			System.GC.KeepAlive(this);
			// Items of this type use the None ref style by default, unlike KXml, which uses Auto.
			return KRefStyle.None;
		}
	}


	///<summary>Gets the KType for this class.</summary>
	public static unsafe KType KTypeId
	{
		get {
			return new KType(new IntPtr(Valmerex.Zen.Utils.Internal.Module1.__imp_xxkDataTreeItem_type));
		}
	}


	///<summary>Gets/sets the default ref style used when constructing object in the constructor.</summary>
	public static KRefStyle DefaultRefStyle
	{
		get {
			return KRefStyle.None;
		}
	}

	///<summary>Creates an new object (for backwards compatibiliy with .NET and used by the SWIG framework)</summary>
	public KDataTreeItem(IntPtr handle) : base(handle) {
	}

	///<summary>Gets the KData root node contained by this object. This can only be set once in the lifetime of this object.</summary>
	public unsafe KObject Data
	{
		get {
			void* retVal = Valmerex.Zen.Utils.Internal.Module1.kDataTreeItem_GetData(Handle);
			// The reference count is raised by one before the pointer is wrapped, so the returned
			// KObject holds its own reference alongside the one this item keeps.
			KInternalUtils.AdjustRef(retVal, 1);
			// The wrapper is created from the adjusted pointer; a null native pointer is handed to
			// ToObject unchanged.
			KObject result = KInternalUtils.ToObject<KObject>(retVal);
			// This item must stay reachable until the reference has been taken, because its handle
			// owns the data node.
			System.GC.KeepAlive(this);
			return result;
		}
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
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* kDataTreeItem_GetData(IntPtr self);
        internal static unsafe void** __imp_xxkDataTreeItem_type = (void**)-1;
    }
}
