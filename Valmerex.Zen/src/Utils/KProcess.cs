namespace Valmerex.Zen.Utils
{
    using System;
    using Valmerex.Zen;
    using Valmerex.Zen.Data;
    using Valmerex.Zen.Io;
    using Valmerex.Zen.Utils.Internal;

    /// <summary>
    ///   Class encapsulating a process.
    /// </summary>
    public class KProcess : KObject
    {
        /// <summary>
        /// The caller chooses how the native handle is released; the one-argument overload below
        /// always picks Manual.
        /// </summary>
        public KProcess(IntPtr handle, KRefStyle refStyle) : base(handle, refStyle)
        {
        }

        /// <summary>
        /// Wrapping an existing handle with Manual means this object frees it only when disposed
        /// explicitly.
        /// </summary>
        public KProcess(IntPtr handle) : base(handle, KRefStyle.Manual)
        {
        }

        /// <summary>
        /// Makes a process for the program (looked up on PATH); Start runs it.
        /// </summary>
        public unsafe KProcess(string program) : base(KRefStyle.Manual)
        {
            IntPtr handle;
            KInternalUtils.Check(Module1.kProcess_Construct(&handle, KInternalUtils.StringToChar(program), IntPtr.Zero));
            Handle = handle;
        }

        /// <summary>
        /// Deallocation policy.
        /// </summary>
        protected override KRefStyle InternalDefaultRefStyle
        {
            get
            {
                GC.KeepAlive(this);
                return KRefStyle.Manual;
            }
        }

        // sdk statics

        /// <summary>
        /// Type id management object.
        /// </summary>
        public new static KType KTypeId
        {
            get
            {
                return KType.FromIntPtr(Module1.xxkProcess_type);
            }
        }

        /// <summary>
        /// Deallocation policy.
        /// </summary>
        public new static KRefStyle DefaultRefStyle
        {
            get
            {
                return KRefStyle.Manual;
            }
        }

        // sdk methods

        /// <summary>
        ///   Appends the specified command line argument.
        /// </summary>
        public unsafe void AddArgument(string argument)
        {
            // The string is converted to a native copy that lives only inside this using block, so
            // the native call must finish before it is freed.
            using (var argumentPtr = new KString(argument))
            {
                KInternalUtils.Check(Module1.kProcess_AddArgument(Handle, argumentPtr.CharPtr));
            }

            GC.KeepAlive(this);
        }

        /// <summary>
        ///   Appends the specified list of command line arguments.
        /// </summary>
        public unsafe void AddArguments(string[] arguments)
        {
            // Arguments are added one at a time; if one fails, the earlier ones stay in the list.
            for (int n = 0; n < arguments.Length; ++n)
            {
                // Each native string copy is released before the next argument is converted.
                using (var argumentsPtr = new KString(arguments[n]))
                {
                    KInternalUtils.Check(Module1.kProcess_AddArgument(Handle, argumentsPtr.CharPtr));
                }
            }

            GC.KeepAlive(this);
        }

        /// <summary>
        ///   Clear the command line arguments.
        /// </summary>
        public void ClearArguments()
        {
            // Clearing lets the same object be started again with a new argument list.
            KInternalUtils.Check(Module1.kProcess_ClearArguments(Handle));
            GC.KeepAlive(this);
        }

        /// <summary>
        ///   Create an OS process for the diver executable.
        /// </summary>
        public void Start()
        {
            KInternalUtils.Check(Module1.kProcess_Start(Handle));
            GC.KeepAlive(this);
        }

        /// <summary>
        ///   Checks for and updates process status to whether it's still alive.
        /// </summary>
        public bool IsAlive
        {
            get
            {
                var result = KInternalUtils.ToBool(Module1.kProcess_IsAlive(Handle));
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        ///   Wait for the process to quit for the specified amount of time.
        /// </summary>
        public void Wait(long timeout)
        {
            // The unchecked cast turns a negative timeout into a very large unsigned value instead
            // of throwing.
            KInternalUtils.Check(Module1.kProcess_WaitImpl(Handle, unchecked((ulong)timeout)));
            GC.KeepAlive(this);
        }

        /// <summary>
        ///   Forcefully quit the underlying process.
        /// </summary>
        public void Terminate()
        {
            KInternalUtils.Check(Module1.kProcess_Terminate(Handle));
            GC.KeepAlive(this);
        }

        /// <summary>
        ///   Get the process exit code.
        /// </summary>
        /// <remarks>
        ///   The EBusy exception will be thrown if the process is still alive.
        /// </remarks>
        public long Exitcode
        {
            get
            {
                // Reading this while the process is still running raises EBusy, as the remarks
                // state.
                var result = Module1.kProcess_ExitCode(Handle);
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        ///   The process in stream.
        /// </summary>
        public unsafe KStream StdIn
        {
            get
            {
                var objectPtr = Module1.kProcess_StdIn(Handle);
                // The reference count is raised before wrapping, so the returned stream holds its
                // own reference and disposing it does not release the stream the process keeps.
                KInternalUtils.AdjustRef(objectPtr, 1, null);
                var result = KInternalUtils.ToObject<KStream>(objectPtr);
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        ///   The process out stream.
        /// </summary>
        public unsafe KStream StdOut
        {
            get
            {
                var objectPtr = Module1.kProcess_StdOut(Handle);
                // Same reference bump as StdIn, so the caller owns the returned wrapper.
                KInternalUtils.AdjustRef(objectPtr, 1, null);
                var result = KInternalUtils.ToObject<KStream>(objectPtr);
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        ///   The process error stream.
        /// </summary>
        public unsafe KStream StdErr
        {
            get
            {
                var objectPtr = Module1.kProcess_StdErr(Handle);
                // Same reference bump as StdIn, so the caller owns the returned wrapper.
                KInternalUtils.AdjustRef(objectPtr, 1, null);
                var result = KInternalUtils.ToObject<KStream>(objectPtr);
                GC.KeepAlive(this);
                return result;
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
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kProcess_AddArgument(IntPtr self, sbyte* value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kProcess_ClearArguments(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern long kProcess_ExitCode(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte kProcess_IsAlive(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kProcess_Start(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* kProcess_StdErr(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* kProcess_StdIn(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* kProcess_StdOut(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kProcess_Terminate(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kProcess_WaitImpl(IntPtr self, ulong value);
        internal static IntPtr xxkProcess_type;
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kProcess_Construct(IntPtr* process, sbyte* program, IntPtr allocator);
    }
}
