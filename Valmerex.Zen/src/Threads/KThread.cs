/*
 * Wraps native threads, a thread pool and a timer. A KThread is constructed, given a managed
 * function by Start, and then joined. Start keeps the function in a KCallbackState field, and
 * every join path goes through JoinEx, which frees that state once a join succeeds. Join throws on
 * a failed wait, TryJoin reports it as false, and disposal joins with no time limit. KThreadPool
 * exposes the shared default pool and its count. KTimer forwards start, stop and time queries to a
 * native timer and casts native unsigned times to long.
 */
namespace Valmerex.Zen.Threads {
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen;
    using Valmerex.Zen.Data;
    using Valmerex.Zen.Io;
    using Valmerex.Zen.Threads;
    using Valmerex.Zen.Utils;
    using Valmerex.Zen.Utils.Internal;
    
    
    public partial class KThread : KObject {
        
        protected override KRefStyle InternalDefaultRefStyle {
            get {
                GC.KeepAlive(this);
                return KRefStyle.Manual;
            }
        }
        
        public unsafe new static KType KTypeId {
            get {
                IntPtr value = new IntPtr(*((long*)(Module1.__imp_xxkThread_type)));
                return new KType(value);
            }
        }
        
        public new static KRefStyle DefaultRefStyle {
            get {
                return KRefStyle.Manual;
            }
        }
        
        /// <summary>
        /// Adopts an existing native thread with manual ref style. m_function stays null in that
        /// case, so a join has no callback state to free.
        /// </summary>
        public KThread(IntPtr handle) : 
                base(handle, KRefStyle.Manual) {
        }
        
        /// <summary>
        /// Keeps the started function reachable for native code until a join sees the thread end.
        /// </summary>
        private KCallbackState m_function;
        
        public unsafe KThread() : 
                base(KRefStyle.Manual) {
            IntPtr handle;
            // The allocator is IntPtr.Zero, and Handle is set only after Check passes.
            KInternalUtils.Check(Module1.kThread_Construct(&handle, IntPtr.Zero));
            Handle = handle;
        }
        
        /// <summary>
        /// Runs the function on a new native thread; Join gives back its result.
        /// </summary>
        public unsafe void Start(KThreadFx function) {
            // The callback state is assigned before the native start, so it is already referenced
            // when the native thread can call it. A second Start overwrites the field.
            m_function = new KCallbackState(function);
            // m_function.Function is the native-callable entry, and the receiver is IntPtr.Zero.
            // If Check throws here, m_function keeps the state all the same.
            KInternalUtils.Check(Module1.kThread_Start(this.Handle, m_function.Function, IntPtr.Zero));
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// A negative duration becomes a huge unsigned value after the cast.
        /// </summary>
        public static void Sleep(long duration) {
            ulong duration_native = ((ulong)(duration));
            // Check throws if the native sleep reports a failure.
            KInternalUtils.Check(Module1.kThread_Sleep(duration_native));
        }
        
        public static void SleepAtLeast(long duration) {
            ulong duration_native = ((ulong)(duration));
            // The cast rule matches Sleep: SleepAtLeast(-1) sends ulong.MaxValue.
            KInternalUtils.Check(Module1.kThread_SleepAtLeast(duration_native));
        }
        
        /// <summary>
        /// Throws if the join itself fails, such as on timeout, and otherwise returns the thread's
        /// own exit status.
        /// </summary>
        public KStatus Join(long timeout) {
            KStatus exitCode = new KStatus();
            // The KStatus built above is replaced by JoinEx's out value.
            KStatus status = JoinEx(timeout, out exitCode);
            // Check runs before exitCode is returned, so after a failed wait the caller never
            // receives an exit code.
            KInternalUtils.Check(status.Value);
            GC.KeepAlive(this);
            return exitCode;
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public bool TryJoin(long timeout, out KStatus exitCode) {
            bool returnValue;
            // exitCode is set even when the wait fails; in that case it holds whatever JoinEx
            // built from its native value, which starts at 0.
            KStatus status = JoinEx(timeout, out exitCode);
            // Status 1 is success; every other status, timeout included, gives false without
            // throwing.
            returnValue = KInternalUtils.ToBool(((status.Value == 1 ? 1 : 0)));
            GC.KeepAlive(this);
            return returnValue;
        }
        
        /// <summary>
        /// Same as the overload above, but the exit code is thrown away.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool TryJoin(long timeout) {
            bool returnValue;
            KStatus exitCode = new KStatus();
            // The join still goes through JoinEx, so a successful join frees the callback state
            // here too.
            KStatus status = JoinEx(timeout, out exitCode);
            returnValue = KInternalUtils.ToBool(((status.Value == 1 ? 1 : 0)));
            GC.KeepAlive(this);
            return returnValue;
        }

        /// <summary>
        /// Joins with -1, which casts to ulong.MaxValue, so disposal blocks until the thread ends.
        /// </summary>
        protected override void OnDisposing() {
            // Join throws if the wait fails, so such an error comes out of disposal as an
            // exception.
            this.Join(-1);
        }
        
        /// <summary>
        /// Waits up to the timeout (microseconds) for the thread to end; returns the status of the
        /// wait and gives the thread's own result as exitCode.
        /// </summary>
        public unsafe KStatus JoinEx(long timeout, out KStatus exitCode) {
            // Starts at 0, so exitCode is 0 if the native join leaves it unwritten.
            int exitCode_native = 0;
            // timeout is cast unchecked; -1 becomes ulong.MaxValue, the value OnDisposing relies
            // on.
            int status = Module1.kThread_Join(this.Handle, (ulong)timeout, &exitCode_native);
            GC.KeepAlive(this);
            // Only a successful join (status 1) frees the callback state, since until then the
            // native thread may still call the function. A timed-out join keeps the state.
            if (status == 1 && m_function != null) {
                m_function.Free();
            }
            // exitCode is built whatever the status is, which lets TryJoin hand it out after a
            // failed wait.
            exitCode = new KStatus(exitCode_native);
            return new KStatus(status);
        }
    }
    
    /// <summary>
    /// Wraps a native thread pool with auto ref style; only the count and the shared default pool
    /// are exposed.
    /// </summary>
    public class KThreadPool : KObject {
        
        protected override KRefStyle InternalDefaultRefStyle {
            get {
                GC.KeepAlive(this);
                return KRefStyle.Auto;
            }
        }
        
        public unsafe new static KType KTypeId {
            get {
                IntPtr value = new IntPtr(*((long*)(Module1.__imp_xxkThreadPool_type)));
                return new KType(value);
            }
        }
        
        public new static KRefStyle DefaultRefStyle {
            get {
                return KRefStyle.Auto;
            }
        }
        
        public KThreadPool(IntPtr handle, KRefStyle refStyle) : 
                base(handle, refStyle) {
        }
        
        public KThreadPool(IntPtr handle) : 
                base(handle, KRefStyle.Auto) {
        }
        
        public unsafe long Count {
            get {
                ulong native_returnValue = Module1.kThreadPool_Count(this.Handle);
                GC.KeepAlive(this);
                // The native unsigned count is cast to long.
                return ((long)(native_returnValue));
            }
        }
        
        /// <summary>
        /// The default pool is wrapped with KRefStyle.None because this wrapper does not own the
        /// shared pool.
        /// </summary>
        public unsafe static KThreadPool Default {
            get {
                void* native_returnValue = Module1.kThreadPool_Default();
                Nullable<KRefStyle> defaultRefStyle = KRefStyle.None;
                // ToObject builds the KThreadPool from the raw pointer using the None style set
                // above.
                return KInternalUtils.ToObject<KThreadPool>(native_returnValue, defaultRefStyle);
            }
        }
    }
    
    /// <summary>
    /// Wraps a native timer with auto ref style. The parameterless constructor creates a native
    /// timer of its own.
    /// </summary>
    public class KTimer : KObject {
        
        protected override KRefStyle InternalDefaultRefStyle {
            get {
                GC.KeepAlive(this);
                return KRefStyle.Auto;
            }
        }
        
        public unsafe new static KType KTypeId {
            get {
                IntPtr value = new IntPtr(*((long*)(Module1.__imp_xxkTimer_type)));
                return new KType(value);
            }
        }
        
        public new static KRefStyle DefaultRefStyle {
            get {
                return KRefStyle.Auto;
            }
        }
        
        public KTimer(IntPtr handle, KRefStyle refStyle) : 
                base(handle, refStyle) {
        }
        
        public KTimer(IntPtr handle) : 
                base(handle, KRefStyle.Auto) {
        }
        
        public unsafe KTimer() : 
                base(KRefStyle.Auto) {
            IntPtr handle;
            // The allocator is IntPtr.Zero, and Handle is set only once Check passes.
            KInternalUtils.Check(Module1.kTimer_Construct(&handle, IntPtr.Zero));
            Handle = handle;
        }
        
        public static long Now {
            get {
                // Reads the current time from the native clock and returns it as long.
                return ((long)(Module1.kTimer_Now()));
            }
        }
        
        public unsafe void Start() {
            // A total time of 0 starts the timer with no duration.
            KInternalUtils.Check(Module1.kTimer_Start(this.Handle, 0));
            GC.KeepAlive(this);
        }
        
        public unsafe void Start(long totalTime) {
            // The cast is unchecked: Start(-1) passes ulong.MaxValue as the total time.
            ulong totalTime_native = ((ulong)(totalTime));
            KInternalUtils.Check(Module1.kTimer_Start(this.Handle, totalTime_native));
            GC.KeepAlive(this);
        }
        
        public unsafe void Stop() {
            // Check throws if the native stop fails.
            KInternalUtils.Check(Module1.kTimer_Stop(this.Handle));
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Native int results are converted to bool through KInternalUtils.ToBool.
        /// </summary>
        public unsafe bool IsStarted {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                bool returnValue = KInternalUtils.ToBool(Module1.kTimer_IsStarted(this.Handle));
                GC.KeepAlive(this);
                return returnValue;
            }
        }
        
        public unsafe bool IsExpired {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                bool returnValue = KInternalUtils.ToBool(Module1.kTimer_IsExpired(this.Handle));
                GC.KeepAlive(this);
                return returnValue;
            }
        }
        
        public unsafe long Elapsed {
            get {
                ulong native_returnValue = Module1.kTimer_Elapsed(this.Handle);
                GC.KeepAlive(this);
                // The native unsigned value is cast to long, the same as Remaining below.
                return ((long)(native_returnValue));
            }
        }
        
        public unsafe long Remaining {
            get {
                ulong native_returnValue = Module1.kTimer_Remaining(this.Handle);
                GC.KeepAlive(this);
                // The native unsigned value is cast to long; a value above long.MaxValue would
                // read back negative.
                return ((long)(native_returnValue));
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
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong kTimer_Now();
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong kThreadPool_Count(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* kThreadPool_Default();
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kThread_Sleep(ulong value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kThread_SleepAtLeast(ulong value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong kTimer_Elapsed(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte kTimer_IsExpired(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte kTimer_IsStarted(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong kTimer_Remaining(IntPtr self);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kTimer_Start(IntPtr self, ulong value);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kTimer_Stop(IntPtr self);
        internal static unsafe void** __imp_xxkThread_type = (void**)-1;
        internal static unsafe void** __imp_xxkThreadPool_type = (void**)-1;
        internal static unsafe void** __imp_xxkTimer_type = (void**)-1;
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kThread_Join(IntPtr self, ulong timeout, int* exitCode);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kThread_Construct(IntPtr* thread, IntPtr allocator);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kThread_Start(IntPtr self, IntPtr function, IntPtr receiver);
        [DllImport("kApi32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int kTimer_Construct(IntPtr* timer, IntPtr allocator);
    }
}
