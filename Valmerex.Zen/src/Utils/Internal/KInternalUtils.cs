using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace Valmerex.Zen.Utils.Internal
{
    /// <summary>
    /// Helpers that the wrappers use around their native calls: status checks, handle and text
    /// conversions, and the wrapping of native handles in managed objects.
    /// </summary>
    public static class KInternalUtils
    {
        /// <summary>
        /// The native success status.
        /// </summary>
        public const int OK = 1;

        /// <summary>
        /// Throws KException with the status unless it is success.
        /// </summary>
        public static void Check(int status)
        {
            if (status != OK)
            {
                throw new KException(status);
            }
        }

        /// <summary>
        /// Throws KException with the given status when the condition is zero.
        /// </summary>
        public static void CheckErr(int condition, int status)
        {
            if (condition == 0)
            {
                throw new KException(status);
            }
        }

        public static bool ToBool(int value)
        {
            return value != 0;
        }

        public static int FromBool(bool value)
        {
            return value ? 1 : 0;
        }

        public static ulong SizeFrom64s(long value)
        {
            return (ulong)value;
        }

        public static long SizeTo64s(ulong value)
        {
            return (long)value;
        }

        public static unsafe void* ToHandle(KObject obj)
        {
            return obj == null ? null : (void*)obj.Handle;
        }

        public static unsafe void* ToHandle(KType type)
        {
            return type == null ? null : (void*)type.Handle;
        }

        /// <summary>
        /// Whether a wrapper with this reference style holds a reference that it releases when it
        /// is disposed.
        /// </summary>
        internal static bool IsOwning(KRefStyle refStyle)
        {
            return refStyle == KRefStyle.Auto || refStyle == KRefStyle.Manual || refStyle == KRefStyle.Release;
        }

        /// <summary>
        /// Adds (adjustment 1) or releases (adjustment 0) one reference of a native object, when the
        /// reference style counts references (Auto, the default).
        /// </summary>
        public static unsafe void AdjustRef(void* obj, int adjustment, KRefStyle? refStyle)
        {
            if (obj == null || (refStyle ?? KRefStyle.Auto) != KRefStyle.Auto)
            {
                return;
            }
            if (adjustment != 0)
            {
                Check(Module1.kObject_Share((IntPtr)obj));
            }
            else
            {
                Check(Module1.kObject_Destroy((IntPtr)obj));
            }
        }

        public static unsafe void AdjustRef(void* obj, int adjustment)
        {
            AdjustRef(obj, adjustment, null);
        }

        /// <summary>
        /// Whether the native object is of the type or of a type derived from it.
        /// </summary>
        public static unsafe bool IsOfType(void* obj, KType type)
        {
            return obj != null && Module1.kObject_Is((IntPtr)obj, (IntPtr)ToHandle(type)) != 0;
        }

        public static unsafe string TextToString(sbyte* text)
        {
            return text == null ? null : Marshal.PtrToStringUTF8((IntPtr)text);
        }

        public static string TextToString(IntPtr text)
        {
            return text == IntPtr.Zero ? null : Marshal.PtrToStringUTF8(text);
        }

        [ThreadStatic]
        private static IntPtr[] t_texts;
        [ThreadStatic]
        private static int t_next;

        /// <summary>
        /// Copies the text to native memory as a null-terminated UTF-8 string. Each thread keeps the
        /// last 64 copies, so a copy stays valid across the native call that it is made for.
        /// </summary>
        public static unsafe sbyte* StringToChar(string text)
        {
            if (text == null)
            {
                return null;
            }
            if (t_texts == null)
            {
                t_texts = new IntPtr[64];
            }
            t_next = (t_next + 1) % t_texts.Length;
            if (t_texts[t_next] != IntPtr.Zero)
            {
                Marshal.FreeCoTaskMem(t_texts[t_next]);
            }
            t_texts[t_next] = Marshal.StringToCoTaskMemUTF8(text);
            return (sbyte*)t_texts[t_next];
        }

        public static unsafe T ToObject<T>(void* handle)
        {
            return ToObject<T>((IntPtr)handle, null);
        }

        public static unsafe T ToObject<T>(void* handle, KRefStyle? refStyle)
        {
            return ToObject<T>((IntPtr)handle, refStyle);
        }

        public static T ToObject<T>(IntPtr handle)
        {
            return ToObject<T>(handle, null);
        }

        /// <summary>
        /// Wraps a native handle in T through its (IntPtr) constructor; null for a null handle.
        /// Where T is abstract, the class is the one whose KTypeId is the native object's type, or
        /// the nearest of its base types.
        /// </summary>
        public static T ToObject<T>(IntPtr handle, KRefStyle? refStyle)
        {
            if (handle == IntPtr.Zero)
            {
                return default(T);
            }
            Type type = typeof(T);
            if (type.IsAbstract)
            {
                type = FindClass(type, handle);
            }
            object result = Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { handle }, null);
            KObject obj = result as KObject;
            if (obj != null && refStyle.HasValue)
            {
                obj.RefStyle = refStyle;
            }
            return (T)result;
        }

        /// <summary>
        /// The size of an item of type T in a native container: a handle for a wrapper class, the
        /// value's own size otherwise.
        /// </summary>
        internal static int ItemSize<T>()
        {
            return typeof(KObject).IsAssignableFrom(typeof(T)) ? IntPtr.Size : Unsafe.SizeOf<T>();
        }

        /// <summary>
        /// Writes an item to native memory: a wrapper's handle, or the value's bytes.
        /// </summary>
        internal static unsafe void WriteItem<T>(T item, void* destination)
        {
            if (typeof(KObject).IsAssignableFrom(typeof(T)))
            {
                *(void**)destination = ToHandle((KObject)(object)item);
            }
            else
            {
                Unsafe.Write(destination, item);
            }
        }

        /// <summary>
        /// Reads an item from native memory: a wrapper of the handle, or the value.
        /// </summary>
        internal static unsafe T ReadItem<T>(void* source)
        {
            if (typeof(KObject).IsAssignableFrom(typeof(T)))
            {
                return ToObject<T>(*(void**)source);
            }
            return Unsafe.Read<T>(source);
        }

        private static readonly Dictionary<IntPtr, Type> s_classes = new Dictionary<IntPtr, Type>();
        private static readonly HashSet<Assembly> s_scanned = new HashSet<Assembly>();

        private static Type FindClass(Type baseType, IntPtr handle)
        {
            lock (s_classes)
            {
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    if (s_scanned.Add(assembly) && (assembly == typeof(KObject).Assembly || ReferencesZen(assembly)))
                    {
                        AddClasses(assembly);
                    }
                }
                for (IntPtr t = Module1.kObject_Type(handle); t != IntPtr.Zero; t = Module1.kType_Base(t))
                {
                    Type found;
                    if (s_classes.TryGetValue(t, out found) && baseType.IsAssignableFrom(found))
                    {
                        return found;
                    }
                }
            }
            throw new KException(-1000);
        }

        private static bool ReferencesZen(Assembly assembly)
        {
            foreach (AssemblyName name in assembly.GetReferencedAssemblies())
            {
                if (name.Name == typeof(KObject).Assembly.GetName().Name)
                {
                    return true;
                }
            }
            return false;
        }

        private static void AddClasses(Assembly assembly)
        {
            foreach (Type type in assembly.GetTypes())
            {
                if (type.IsAbstract || !typeof(KObject).IsAssignableFrom(type))
                {
                    continue;
                }
                PropertyInfo property = type.GetProperty("KTypeId", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly);
                if (property == null || property.PropertyType != typeof(KType))
                {
                    continue;
                }
                try
                {
                    KType id = (KType)property.GetValue(null);
                    if (id != null && !s_classes.ContainsKey(id.Handle))
                    {
                        s_classes.Add(id.Handle, type);
                    }
                }
                catch (Exception)
                {
                    // A class whose type symbol the native library does not export cannot be the
                    // class of a native object.
                }
            }
        }
    }
}

namespace Valmerex.Zen.Utils.Internal
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kObject_Share(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte kObject_Is(IntPtr self, IntPtr type);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr kObject_Type(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr kType_Base(IntPtr type);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte kType_IsReference(IntPtr type);
    }
}
