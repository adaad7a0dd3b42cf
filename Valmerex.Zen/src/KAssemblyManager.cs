using System;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.Zen
{
    /// <summary>
    /// Starts and stops the native library for KApiLib: the constructor loads the library, makes its
    /// assembly and registers the native log and assert callbacks; Unregister and Delete undo that.
    /// </summary>
    public abstract class KAssemblyManager
    {
        /// <summary>
        /// The number of Construct calls not yet disposed.
        /// </summary>
        internal int m_refCount;

        /// <summary>
        /// The native assembly made by the constructor.
        /// </summary>
        internal IntPtr m_assembly;

        private static KCallbackState s_logState;
        private static KCallbackState s_assertState;

        protected unsafe KAssemblyManager()
        {
            IntPtr assembly;
            KInternalUtils.Check(Module1.kApiLib_Construct(&assembly));
            m_assembly = assembly;
            s_logState = new KCallbackState(new KCallbackFx(OnLog));
            s_assertState = new KCallbackState(new KCallbackFx(OnAssertion));
            KInternalUtils.Check(Module1.kApiLib_SetLogHandler(s_logState.Function, IntPtr.Zero));
            KInternalUtils.Check(Module1.kApiLib_SetAssertHandler(s_assertState.Function, IntPtr.Zero));
            m_refCount = 1;
        }

        private static unsafe int OnLog(void* receiver, void* sender, void* args)
        {
            KApiLib.OnMessageLogged(KInternalUtils.TextToString((sbyte*)args));
            return KInternalUtils.OK;
        }

        private static unsafe int OnAssertion(void* receiver, void* sender, void* args)
        {
            KApiLib.OnAssertHandler(KInternalUtils.TextToString((sbyte*)args));
            return KInternalUtils.OK;
        }

        /// <summary>
        /// Removes the native log and assert callbacks.
        /// </summary>
        protected void Unregister()
        {
            KInternalUtils.Check(Module1.kApiLib_SetLogHandler(IntPtr.Zero, IntPtr.Zero));
            KInternalUtils.Check(Module1.kApiLib_SetAssertHandler(IntPtr.Zero, IntPtr.Zero));
            s_logState.Free();
            s_assertState.Free();
        }

        /// <summary>
        /// Destroys the native assembly, which releases the native library's resources.
        /// </summary>
        protected void Delete(IntPtr assembly)
        {
            KInternalUtils.Check(Module1.kObject_Destroy(assembly));
        }
    }
}

namespace Valmerex.Zen.Utils.Internal
{
    using System;
    using System.Runtime.InteropServices;

    unsafe partial class Module1
    {
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kApiLib_Construct(IntPtr* assembly);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kApiLib_SetLogHandler(IntPtr function, IntPtr receiver);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kApiLib_SetAssertHandler(IntPtr function, IntPtr receiver);
    }
}
