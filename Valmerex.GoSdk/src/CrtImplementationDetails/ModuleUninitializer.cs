namespace CrtImplementationDetails
{
   using System;
   using System.Collections;
   using System.Security;
   using System.Threading;
   using System.Runtime.ConstrainedExecution;
   using System.Runtime.CompilerServices;

   #region ModuleUninitializer
   /// <summary>
   /// This is a simple singleton class that registers for .NET domain unload 
   /// and process exit callbacks and executes the delegates that are registered
   /// with it.
   /// </summary>
   internal class ModuleUninitializer : Stack
   {
      /// <summary>
      /// The global lock guarding the registered handlers.
      /// </summary>
      static readonly private Object @lock = new Object();      
         
      /// <summary>
      /// The only instance we'll ever need in the single entry process space.
      /// </summary>
      internal static ModuleUninitializer _ModuleUninitializer = null;

      /// <summary>
      /// Adds a uninitialization callback.
      /// </summary>
      /// <param name="handler">The callback to run on unload.</param>
      [SecuritySafeCritical]
      internal void AddHandler( EventHandler handler )
      {
         // Set by Monitor.Enter only once the lock is really held, so the finally block releases
         // it only when it was taken.
         bool fragile = false;
         #pragma warning disable 0219
         #pragma warning disable 0618
         // Marks the following try as a constrained execution region so the finally block is
         // prepared before it can run.
         RuntimeHelpers.PrepareConstrainedRegions();
         try
         {  RuntimeHelpers.PrepareConstrainedRegions();
            Monitor.Enter( @lock, ref fragile );
            // Prepares the handler ahead of time so it can run during unload without needing to be
            // compiled then.
            RuntimeHelpers.PrepareDelegate( handler );
            // Handlers live on a stack, so the last one added runs first.
            Push( handler );
         }
         finally
         { if( fragile ){ Monitor.Exit( @lock ); } }
         #pragma warning restore 0219
         #pragma warning restore 0618
      }

      /// <summary>
      /// Singleton constructor.
      /// </summary>
      [SecurityCritical]
      static ModuleUninitializer()
      {  _ModuleUninitializer = new ModuleUninitializer(); }

      /// <summary>
      /// Private singleton constructor      
      /// </summary>
      [SecuritySafeCritical]
      private ModuleUninitializer()
      {
         #region AppDomain registration
         // One delegate serves both events, so a process exit and a domain unload run the same
         // handlers.
         EventHandler unload = new EventHandler( SingletonDomainUnload );
         AppDomain.CurrentDomain.DomainUnload += unload;
         // Both events can fire in one process, so every handler may be called more than once.
         AppDomain.CurrentDomain.ProcessExit += unload;
         #endregion
      }

      #region SingletonDomainUnload
      /// <summary>
      /// This callback function simply delegates the domain unload event to the
      /// registered delegates that this object instance contains.
      /// </summary>
      /// <param name="sender">The source of the unload event.</param>
      /// <param name="args">The event arguments.</param>
      [PrePrepareMethod]
      [SecurityCritical]
      private void SingletonDomainUnload( object sender, EventArgs args )
      {
         #pragma warning disable 0219
         #pragma warning disable 0618
         bool fragile = false;
         RuntimeHelpers.PrepareConstrainedRegions();
         try
         {  RuntimeHelpers.PrepareConstrainedRegions();
            Monitor.Enter( @lock, ref fragile );
            // Stack enumeration starts at the top, which gives the reverse order of registration.
            IEnumerator modules = GetEnumerator();
            try
            {
               // An exception from one handler ends the loop and the remaining handlers are
               // skipped; the lock is still released.
               while( modules.MoveNext() )
                  ((EventHandler)modules.Current)( sender, args );
            }
            finally
            {
               // Stack enumerators need not be disposable; dispose only when they are.
               IDisposable disposable = modules as IDisposable;
               if( disposable != null ){ disposable.Dispose(); }
            }
         }
         finally
         { if( fragile ){ Monitor.Exit( @lock ); } }
         #pragma warning restore 0219
         #pragma warning restore 0618
      }
      #endregion
   }
   #endregion
 }
