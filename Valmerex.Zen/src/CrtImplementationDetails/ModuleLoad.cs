/*
 * Reports a failed module load through two exception types, one of which also carries an exception
 * raised while the first was being handled. It also keeps a process-wide stack of cleanup handlers
 * that run when the application domain unloads or the process exits. The static constructor builds
 * the single ModuleUninitializer, whose private constructor subscribes one callback to both
 * events. AddHandler pushes handlers and SingletonDomainUnload enumerates and invokes them, both
 * under one static lock, so handlers run newest first.
 */
namespace CrtImplementationDetails
{
    using System;
    using System.Data;
    using System.Runtime.ConstrainedExecution;
    using System.Security;

    [Serializable]
    internal class ModuleLoadException : Exception
    {
        public ModuleLoadException(string message, Exception innerException) : base(message, innerException)
        {
        }

        protected ModuleLoadException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        public ModuleLoadException(string message) : base(message)
        {
        }

        public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";
    }

    [Serializable]
    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        /// <summary>
        /// Fills {0} with the runtime type, {1} with Message, {2} with the inner (primary)
        /// exception text and {3} with the nested exception text, framing each trace between start
        /// and end marker lines.
        /// </summary>
        private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";

        protected ModuleLoadExceptionHandlerException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            // Reads back the entry that GetObjectData stores under the same key. GetValue throws
            // SerializationException when the key is absent, so both key strings must stay
            // identical.
            NestedException = (Exception)info.GetValue("NestedException", typeof(Exception));
        }

        public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException) : base(message, innerException)
        {
            NestedException = nestedException;
        }

        public Exception NestedException
        {
            get
            {
                return _nestedException;
            }

            set
            {
                _nestedException = value;
            }
        }

        [SecurityCritical]
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("NestedException", NestedException, typeof(Exception));
            GC.KeepAlive(this);
        }

        public override string ToString()
        {
            // A null inner or nested exception becomes an empty string, so all four placeholders
            // are still filled and both marker pairs appear with empty bodies.
            string innerString = InnerException != null ? InnerException.ToString() : string.Empty;
            string nestedExceptionString = NestedException != null ? NestedException.ToString() : string.Empty;

            var result = string.Format(formatString, GetType(), Message ?? string.Empty, innerString ?? string.Empty, nestedExceptionString ?? string.Empty);
            GC.KeepAlive(this);
            return result;
        }

        private Exception _nestedException;
    }

    internal class ModuleUninitializer : System.Collections.Stack
    {
        [SecurityCritical]
        static ModuleUninitializer()
        {
            _ModuleUninitializer = new ModuleUninitializer();
        }

        [SecuritySafeCritical]
        internal void AddHandler(EventHandler handler)
        {
            // Monitor.Enter sets lockTaken only once the lock is held, so the finally block
            // releases it only when it was actually acquired.
            bool lockTaken = false;

            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
                System.Threading.Monitor.Enter(_lock, ref lockTaken);
                // Prepares the handler ahead of time so it can run on the unload path without
                // being compiled at that point.
                System.Runtime.CompilerServices.RuntimeHelpers.PrepareDelegate(handler);
                Push(handler);
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(_lock);
            }
        }

        [SecuritySafeCritical]
        private ModuleUninitializer()
        {
            // One delegate is subscribed to both DomainUnload and ProcessExit. The stack is
            // enumerated, never popped, so its handlers stay registered after a run.
            EventHandler d = new EventHandler(SingletonDomainUnload);
            System.AppDomain.CurrentDomain.DomainUnload += d;
            System.AppDomain.CurrentDomain.ProcessExit += d;
        }

        [PrePrepareMethod]
        [SecurityCritical]
        private void SingletonDomainUnload(object source, EventArgs arguments)
        {
            bool lockTaken = false;

            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
                System.Threading.Monitor.Enter(_lock, ref lockTaken);

                // Stack enumeration starts at the top: after pushing A and then B, the loop calls
                // B and then A.
                System.Collections.IEnumerator iterator = GetEnumerator();

                try
                {
                    // If a handler throws, the loop stops there and later handlers are skipped,
                    // but both finally blocks still dispose the enumerator and release the lock.
                    while (iterator.MoveNext())
                    {
                        ((EventHandler)iterator.Current).Invoke(source, arguments);
                    }
                }
                finally
                {
                    System.IDisposable disposable = iterator as System.IDisposable;

                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(_lock);
            }
        }

        /// <summary>
        /// Shared by AddHandler and SingletonDomainUnload, so another thread cannot push a handler
        /// while the stack is being enumerated, which would make the Stack enumerator throw
        /// InvalidOperationException.
        /// </summary>
        private static object _lock = new object();
        internal static ModuleUninitializer _ModuleUninitializer;
    }
}
