using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Valmerex.Zen.Utils.Internal
{
    /// <summary>
    /// Holds the declarations of the native platform library (kApi32) and its data symbols. The
    /// static constructor binds each type-symbol field to the address that the library exports.
    /// </summary>
    internal partial class Module1
    {
        private static readonly IntPtr s_library = NativeLibrary.Load("kApi32", typeof(Module1).Assembly, null);

        static Module1()
        {
            Bind(typeof(Module1), s_library);
        }

        /// <summary>
        /// The address of an exported symbol of the native library.
        /// </summary>
        internal static IntPtr Export(string name)
        {
            return NativeLibrary.GetExport(s_library, name);
        }

        /// <summary>
        /// Binds each static type-symbol field of the holder to the address of the symbol that its
        /// name gives: __imp_X and __Global_NET_X read X, net_valmerex_zen_type_xxT reads xxT_type,
        /// and a field whose name is a symbol reads itself (kMap_type reads xxkMap_type).
        /// </summary>
        internal static unsafe void Bind(Type holder, IntPtr library)
        {
            foreach (FieldInfo field in holder.GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
            {
                string name = field.Name;
                if (name.StartsWith("__imp_"))
                {
                    name = name.Substring("__imp_".Length);
                }
                else if (name.StartsWith("__Global_NET_"))
                {
                    name = name.Substring("__Global_NET_".Length);
                }
                else if (name.StartsWith("net_valmerex_zen_type_"))
                {
                    name = name.Substring("net_valmerex_zen_type_".Length) + "_type";
                }
                else if (!name.EndsWith("_type"))
                {
                    continue;
                }
                else if (!name.StartsWith("xx"))
                {
                    name = "xx" + name;
                }
                IntPtr address = NativeLibrary.GetExport(library, name);
                if (field.FieldType == typeof(IntPtr))
                {
                    field.SetValue(null, address);
                }
                else if (field.FieldType == typeof(KType))
                {
                    field.SetValue(null, new KType(address));
                }
                else if (field.FieldType.IsPointer)
                {
                    field.SetValue(null, Pointer.Box((void*)address, field.FieldType));
                }
            }
        }
    }
}
