/*
 * Exposes a native sensor object to managed code. Each public method or property converts its
 * arguments to native form, calls the matching GoSdk32 import declared in Module1 with this
 * object's Handle, and converts the result back. Status codes from action calls go to
 * KInternalUtils.Check, while queries return raw values that become bools, enum-like wrappers or
 * child objects made by ToObject. Strings are copied into KString buffers that exist only for the
 * duration of one native call. Heartbeat disconnect and reconnect handlers are held in
 * GCHandle-rooted state objects, and native code reaches them through two static trampolines.
 */
using System;
using System.Runtime.InteropServices;
using Valmerex.Zen;
using Valmerex.Zen.Data;
using Valmerex.Zen.Utils.Internal;
using Valmerex.GoSdk.Messages;
using Valmerex.GoSdk.Outputs;
using Valmerex.GoSdk.Tools;

namespace Valmerex.GoSdk
{
    /// <summary>
    /// Managed wrapper over a native sensor handle. Every member forwards to a native call and then
    /// keeps this object reachable, so the handle cannot be finalized while the native call is
    /// still using it.
    /// </summary>
    public class GoSensor : KObject
    {

        /// <summary>
        /// Public callback signatures. The two heartbeat delegates are the ones registered in this
        /// class, through SetHeartbeatDisconnectHandler and SetHeartbeatReconnectHandler, and they
        /// are stored as object in GoSensorHeartbeatState.Handler.
        /// </summary>
        public delegate void DataFx( GoDataSet dataSet );
        public delegate void UpgradeFx( double progress );
        /// <summary>
        /// The GoSensor the handler receives is built by KInternalUtils.ToObject from the sensor
        /// pointer that native code passes to the trampoline. It comes from that pointer, not from
        /// the wrapper on which the handler was registered.
        /// </summary>
        public delegate void HeartbeatDisconnectFx( GoSensor sensor );
        public delegate void HeartbeatReconnectFx( GoSensor sensor );

        /// <summary>
        /// Native-facing signature for the disconnect trampoline. The first argument is the context
        /// value registered with the handler, which FromNativeContext turns back into a
        /// GoSensorHeartbeatState. The second argument is the native sensor pointer.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.StdCall )]
        private unsafe delegate void GoSensorHbDisconnectNativeFx( void* receiver, void* sensor );
        /// <summary>
        /// Same shape as the disconnect signature. Each registration creates its own delegate of
        /// this type bound to OnHeartbeatReconnect, so the two events never share a delegate
        /// instance.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.StdCall )]
        private unsafe delegate void GoSensorHbReconnectNativeFx( void* receiver, void* sensor );
        /// <summary>
        /// Holds a heartbeat handler together with the native delegate that calls it. Native code
        /// reaches the state through the GCHandle-based context pointer, and the delegate reference
        /// stops the function pointer handed to native code from being collected.
        /// </summary>
        private sealed class GoSensorHeartbeatState : IDisposable
        {
            /// <summary>
            /// Holds the caller's HeartbeatDisconnectFx or HeartbeatReconnectFx typed as object.
            /// Each trampoline casts it back to its own delegate type, so a state built for one
            /// event must only ever be registered for that event, or the cast throws inside the
            /// callback.
            /// </summary>
            public object Handler;
            /// <summary>
            /// Read once by the registration method to get the function pointer sent to native
            /// code. Because the state owns this reference, the pointer stays usable exactly as
            /// long as the state is neither disposed nor unreachable.
            /// </summary>
            public Delegate NativeDelegate;
            /// <summary>
            /// Allocated in the constructor and freed only through Dispose. Its IntPtr form is the
            /// context value handed to native code and returned to the trampolines as their
            /// receiver argument.
            /// </summary>
            private GCHandle m_selfHandle;

            /// <summary>
            /// Construction allocates the GCHandle at once, so a state that is never disposed stays
            /// rooted, along with its handler and native delegate, until the process ends.
            /// </summary>
            public GoSensorHeartbeatState( object handler, Delegate nativeDelegate )
            {
                Handler = handler;
                NativeDelegate = nativeDelegate;
                // A normal (not pinned) handle roots this state, so the handler and the native
                // delegate stay alive for as long as native code may call back through the context
                // pointer.
                m_selfHandle = GCHandle.Alloc( this );
            }

            /// <summary>
            /// Freeing the handle is the only cleanup this class performs. After it runs, any
            /// context value taken earlier from NativeContext no longer refers to this object, so a
            /// state may be disposed only once native code has stopped using its context.
            /// </summary>
            private void ReleaseSelfHandle()
            {
                // The check makes repeated Dispose calls harmless, because freeing an unallocated
                // GCHandle throws.
                if( m_selfHandle.IsAllocated )
                {
                    m_selfHandle.Free();
                }

                GC.KeepAlive( this );
            }

            /// <summary>
            /// The pointer is the GCHandle itself, not an address of the object. It stays valid
            /// while the handle is allocated, even if the GC moves the object.
            /// </summary>
            public unsafe void* NativeContext
            {
                get
                {
                    // The registration methods cast this pointer to long and pass it as the
                    // context argument. The trampolines treat their receiver parameter as this
                    // same value when they call FromNativeContext.
                    var retVal = GCHandle.ToIntPtr( m_selfHandle ).ToPointer();
                    GC.KeepAlive( this );
                    return retVal;
                }
            }

            /// <summary>
            /// Only pass a context obtained from NativeContext on a live, undisposed state. After
            /// Dispose frees the GCHandle, FromIntPtr on that pointer is invalid.
            /// </summary>
            public static unsafe GoSensorHeartbeatState FromNativeContext( void* context )
            {
                // Target returns the object stored in the handle. The explicit cast throws
                // InvalidCastException if the pointer belongs to a handle that holds some other
                // type.
                return (GoSensorHeartbeatState) GCHandle.FromIntPtr( new IntPtr( context ) ).Target;
            }

            /// <summary>
            /// In this sealed class the method is called only from Dispose() with true, so the
            /// release always runs through the disposing branch.
            /// </summary>
            protected void Dispose( bool disposing )
            {
                if( disposing )
                    ReleaseSelfHandle();
            }

            public void Dispose()
            {
                // Release happens here. Calling Dispose a second time is harmless because
                // ReleaseSelfHandle checks IsAllocated first.
                Dispose( true );
                GC.SuppressFinalize( this );
                GC.KeepAlive( this );
            }
        }

        /// <summary>
        /// The reference style returned here is always None, the same as DefaultRefStyle.
        /// </summary>
        protected override KRefStyle InternalDefaultRefStyle
        {
            get
            {
                var retVal = DefaultRefStyle;
                GC.KeepAlive( this );
                return retVal;
            }
        }

        public static unsafe KType KTypeId
        {
            get
            {
                // Reads the type pointer through the import slot. The slot holds the address of
                // the native type variable, so it is dereferenced once, as a 64-bit value.
                var retVal = new KType( new IntPtr( *(long*) Module1.__imp_xxGoSensor_type ) );
                return retVal;
            }
        }

        /// <summary>
        /// The static value is also what InternalDefaultRefStyle returns for each instance, so
        /// changing it here changes the instance override as well.
        /// </summary>
        public static KRefStyle DefaultRefStyle
        {
            get
            {
                return KRefStyle.None;
            }
        }

        /// <summary>
        /// The handle goes to the KObject base constructor. Every member below reads it back
        /// through Handle and passes it as the first argument to its Module1 import.
        /// </summary>
        public GoSensor( IntPtr handle ) : base( handle )
        { }

        /// <summary>
        /// Action calls return a native status code, which goes to KInternalUtils.Check. This is
        /// how failures come out of every void action in this class, while the bool and count
        /// queries skip Check and return the native value directly.
        /// </summary>
        public unsafe void Flush()
        {
            KInternalUtils.Check( Module1.GoSensor_Flush( Handle ) );
            GC.KeepAlive( this );
        }

        public unsafe void Connect()
        {
            KInternalUtils.Check( Module1.GoSensor_Connect( Handle ) );
            GC.KeepAlive( this );
        }

        public unsafe void Disconnect()
        {
            KInternalUtils.Check( Module1.GoSensor_Disconnect( Handle ) );
            GC.KeepAlive( this );
        }

        /// <summary>
        /// The native call returns the answer itself as a byte rather than a status code. ToBool
        /// converts it, and no Check runs, so this wrapper raises no error of its own.
        /// </summary>
        public unsafe bool IsConnected()
        {
            var retVal = KInternalUtils.ToBool( Module1.GoSensor_IsConnected( Handle ) );
            GC.KeepAlive( this );
            return retVal;
        }

        public unsafe bool IsResponsive()
        {
            var retVal = KInternalUtils.ToBool( Module1.GoSensor_IsResponsive( Handle ) );
            GC.KeepAlive( this );
            return retVal;
        }

        public unsafe bool IsCompatible()
        {
            var retVal = KInternalUtils.ToBool( Module1.GoSensor_IsCompatible( Handle ) );
            GC.KeepAlive( this );
            return retVal;
        }

        /// <summary>
        /// Refresh uses the same checked-action form as Connect and Disconnect. Nothing on the
        /// managed side is cached, so there is no managed state for it to update.
        /// </summary>
        public unsafe void Refresh()
        {
            KInternalUtils.Check( Module1.GoSensor_Refresh( Handle ) );
            GC.KeepAlive( this );
        }

        /// <summary>
        /// A null native result becomes null rather than a wrapper, so an index with no buddy gives
        /// null instead of throwing.
        /// </summary>
        public unsafe GoSensorInfo BuddiesAt( uint index )
        {
            void* val_ = Module1.GoSensor_BuddiesAt( Handle, index );

            if( val_ == null )
            {
                GC.KeepAlive( this );
                return null;
            }
            GoSensorInfo retVal = KInternalUtils.ToObject<GoSensorInfo>( val_ );
            GC.KeepAlive( this );
            return retVal;
        }

        /// <summary>
        /// The raw native ulong is returned unchanged. BuddiesAt takes a uint index, so code that
        /// loops from zero to this count has to narrow the bound to uint.
        /// </summary>
        public unsafe ulong BuddiesCount()
        {
            var retVal = Module1.GoSensor_BuddiesCount( Handle );
            GC.KeepAlive( this );
            return retVal;
        }

        /// <summary>
        /// HasBuddies and HasBuddy below are separate native queries. This wrapper adds no logic
        /// that ties them to BuddiesCount or BuddyId.
        /// </summary>
        public unsafe bool HasBuddies()
        {
            var retVal = KInternalUtils.ToBool( Module1.GoSensor_HasBuddies( Handle ) );
            GC.KeepAlive( this );
            return retVal;
        }

        /// <summary>
        /// Only the buddy's handle is passed. The buddy object itself is not kept alive by this
        /// call.
        /// </summary>
        public unsafe void AddBuddy( GoSensor buddy )
        {
            // Handle is read from the argument without a null test, so passing null throws
            // NullReferenceException before any native call is made.
            void* val_ = (void*)buddy.Handle;
            KInternalUtils.Check( Module1.GoSensor_AddBuddy( Handle, val_ ) );
            GC.KeepAlive( this );
        }

        /// <summary>
        /// Unlike AddBuddy, this takes no buddy argument. Only this sensor's handle is passed, and
        /// the status goes through Check.
        /// </summary>
        public unsafe void RemoveBuddy()
        {
            KInternalUtils.Check( Module1.GoSensor_RemoveBuddy( Handle ) );
            GC.KeepAlive( this );
        }

        public unsafe bool HasBuddy()
        {
            var retVal = KInternalUtils.ToBool( Module1.GoSensor_HasBuddy( Handle ) );
            GC.KeepAlive( this );
            return retVal;
        }

        /// <summary>
        /// A plain uint read straight from native code. No Check runs and no null or zero case is
        /// treated specially on the managed side.
        /// </summary>
        public unsafe uint BuddyId
        {
            get
            {
                var retVal = Module1.GoSensor_BuddyId( Handle );
                GC.KeepAlive( this );
                return retVal;
            }
        }

        public unsafe GoMode ScanMode
        {
            get
            {
                // The wrapper is created empty, and only its Value is set from the native int.
                // Every enum-like getter in this class uses this construct-then-assign pattern:
                // AlignmentState, State, Role, User, AccelerationState, AccelerationOpMode,
                // InputSource and Family.
                GoMode retVal_ = new GoMode();
                // Enum-like results arrive as raw ints and are wrapped without checking, so
                // unknown values pass through unchanged.
                int retVal = Module1.GoSensor_ScanMode( Handle );
                retVal_.Value = retVal;
                GC.KeepAlive( this );
                return retVal_;
            }
        }

        public unsafe void EnableData( bool enable )
        {
            // Booleans cross the native boundary as bytes 1 and 0, as they do in every flag setter
            // in this class.
            KInternalUtils.Check( Module1.GoSensor_EnableData( Handle, enable ? (byte) 1 : (byte) 0 ) );
            GC.KeepAlive( this );
        }

        /// <summary>
        /// Start, Stop and ScheduledStart are independent checked calls. CanStart is a query whose
        /// answer is not consulted here, so calling Start when CanStart is false is left for native
        /// code to report through Check.
        /// </summary>
        public unsafe void Start()
        {
            KInternalUtils.Check( Module1.GoSensor_Start( Handle ) );
            GC.KeepAlive( this );
        }

        public unsafe bool CanStart()
        {
            var retVal = KInternalUtils.ToBool( Module1.GoSensor_CanStart( Handle ) );
            GC.KeepAlive( this );
            return retVal;
        }

        /// <summary>
        /// The long value reaches the native call unchanged. Its units and its meaning are defined
        /// by the native side, and no range check happens here.
        /// </summary>
        public unsafe void ScheduledStart( long value )
        {
            KInternalUtils.Check( Module1.GoSensor_ScheduledStart( Handle, value ) );
            GC.KeepAlive( this );
        }

        public unsafe void Stop()
        {
            KInternalUtils.Check( Module1.GoSensor_Stop( Handle ) );
            GC.KeepAlive( this );
        }

        public unsafe void Snapshot()
        {
            KInternalUtils.Check( Module1.GoSensor_Snapshot( Handle ) );
            GC.KeepAlive( this );
        }

        /// <summary>
        /// Align and ClearAlignment are plain checked actions. The result can be read afterwards
        /// through AlignmentState, which is fetched fresh from native code on each access.
        /// </summary>
        public unsafe void Align()
        {
            KInternalUtils.Check( Module1.GoSensor_Align( Handle ) );
            GC.KeepAlive( this );
        }

        public unsafe void ClearAlignment()
        {
            KInternalUtils.Check( Module1.GoSensor_ClearAlignment( Handle ) );
            GC.KeepAlive( this );
        }

        public unsafe void ExposureAutoSet( GoRole role )
        {
            // The GoRole argument is reduced to its int Value before the call. Enum-like
            // parameters elsewhere in this class are passed the same way, with SetVoltage the one
            // case that narrows the value further.
            int role_;
            GoRole val_ = role;
            role_ = val_.Value;
            KInternalUtils.Check( Module1.GoSensor_ExposureAutoSet( Handle, role_ ) );
            GC.KeepAlive( this );
        }

        public unsafe GoAlignmentState AlignmentState
        {
            get
            {
                GoAlignmentState retVal_ = new GoAlignmentState();
                int retVal = Module1.GoSensor_AlignmentState( Handle );
                retVal_.Value = retVal;
                GC.KeepAlive( this );
                return retVal_;
            }
        }

        /// <summary>
        /// This property is write-only. There is no getter for the alignment reference.
        /// </summary>
        public unsafe GoAlignmentRef AlignmentReference
        {
            set
            {
                int val_;
                GoAlignmentRef val = value;
                val_ = val.Value;
                KInternalUtils.Check( Module1.GoSensor_SetAlignmentReference( Handle, val_ ) );
                GC.KeepAlive( this );
            }
        }

        /// <summary>
        /// The wait flag is sent as a byte, 1 for true and 0 for false. Whether the call blocks
        /// while it is set is up to the native function.
        /// </summary>
        public unsafe void Reset( bool wait )
        {
            KInternalUtils.Check( Module1.GoSensor_Reset( Handle, wait ? (byte) 1 : (byte) 0 ) );
            GC.KeepAlive( this );
        }

        public unsafe void ResetEncoder()
        {
            KInternalUtils.Check( Module1.GoSensor_ResetEncoder( Handle ) );
            GC.KeepAlive( this );
        }

        public unsafe void Cancel()
        {
            KInternalUtils.Check( Module1.GoSensor_Cancel( Handle ) );
            GC.KeepAlive( this );
        }

        public unsafe void Trigger()
        {
            KInternalUtils.Check( Module1.GoSensor_Trigger( Handle ) );
            GC.KeepAlive( this );
        }

        /// <summary>
        /// index is a ushort and value a single byte, so this overload can only send digital values
        /// from 0 to 255. target is a long forwarded without conversion.
        /// </summary>
        public unsafe void EmitDigital( ushort index, long target, byte value )
        {
            KInternalUtils.Check( Module1.GoSensor_EmitDigital( Handle, index, target, value ) );
            GC.KeepAlive( this );
        }

        /// <summary>
        /// Same argument layout as EmitDigital, except that the value is a full int.
        /// </summary>
        public unsafe void EmitAnalog( ushort index, long target, int value )
        {
            KInternalUtils.Check( Module1.GoSensor_EmitAnalog( Handle, index, target, value ) );
            GC.KeepAlive( this );
        }

        /// <summary>
        /// The native count is narrowed to int, so a count above int.MaxValue would wrap around.
        /// </summary>
        public unsafe int FileCount
        {
            get
            {
                // The native import is declared to return int, so the explicit cast here changes
                // nothing. The wrap-around the summary describes would have to happen in native
                // code or in the import declaration.
                int retVal = (int) Module1.GoSensor_FileCount( Handle );
                GC.KeepAlive( this );
                return retVal;
            }
        }

        /// <summary>
        /// Both native strings stay alive until the native call returns, because the call sits
        /// inside both using blocks. A CharPtr must not be kept beyond them.
        /// </summary>
        public unsafe void UploadFile( string sourcePath, string destName )
        {
            sbyte* sourcePath_;
            // Each string gets its own KString in a nested using block. The inner one is disposed
            // first, then the outer one, and KeepAlive runs only after both are gone.
            using( KString sourcePath__ = new KString( sourcePath ) )
            {
                KString sourcePath_temp;
                sourcePath_temp = sourcePath__;
                sbyte* destName_;
                using( KString destName__ = new KString( destName ) )
                {
                    KString destName_temp;
                    destName_temp = destName__;
                    // Both CharPtr values are read inside the innermost block, right before the
                    // call, so neither pointer is taken while its KString is still unconstructed
                    // or after it has been disposed.
                    destName_ = destName_temp.CharPtr;
                    sourcePath_ = sourcePath_temp.CharPtr;
                    KInternalUtils.Check( Module1.GoSensor_UploadFile( Handle, sourcePath_, destName_ ) );
                }
            }
            GC.KeepAlive( this );
        }

        /// <summary>
        /// The string lifetime rule from UploadFile applies here too: both pointers are only valid
        /// inside the nested using blocks.
        /// </summary>
        public unsafe void DownloadFile( string sourceName, string destPath )
        {
            sbyte* sourceName_;
            using( KString sourceName__ = new KString( sourceName ) )
            {
                KString sourceName_temp;
                sourceName_temp = sourceName__;
                sbyte* destPath_;
                using( KString destPath__ = new KString( destPath ) )
                {
                    KString destPath_temp;
                    destPath_temp = destPath__;
                    // destPath is the inner KString and sourceName the outer one. The native call
                    // receives them as source first, then destination, whatever the nesting order.
                    destPath_ = destPath_temp.CharPtr;
                    sourceName_ = sourceName_temp.CharPtr;
                    KInternalUtils.Check( Module1.GoSensor_DownloadFile( Handle, sourceName_, destPath_ ) );
                }
            }
            GC.KeepAlive( this );
        }

        /// <summary>
        /// Both names go to native code in parameter order, source first. The KString nesting is
        /// the same as in UploadFile and DownloadFile.
        /// </summary>
        public unsafe void CopyFile( string sourceName, string destName )
        {
            sbyte* sourceName_;
            using( KString sourceName__ = new KString( sourceName ) )
            {
                KString sourceName_temp;
                sourceName_temp = sourceName__;
                sbyte* destName_;
                using( KString destName__ = new KString( destName ) )
                {
                    KString destName_temp;
                    destName_temp = destName__;
                    destName_ = destName_temp.CharPtr;
                    sourceName_ = sourceName_temp.CharPtr;
                    KInternalUtils.Check( Module1.GoSensor_CopyFile( Handle, sourceName_, destName_ ) );
                }
            }
            GC.KeepAlive( this );
        }

        /// <summary>
        /// The single-string form of the pattern: one KString, and one checked native call inside
        /// its using block.
        /// </summary>
        public unsafe void DeleteFile( string name )
        {
            sbyte* name_;
            using( KString name__ = new KString( name ) )
            {
                KString name_temp;
                name_temp = name__;
                name_ = name_temp.CharPtr;
                KInternalUtils.Check( Module1.GoSensor_DeleteFile( Handle, name_ ) );
            }
            GC.KeepAlive( this );
        }

        public unsafe bool FileExists( string name )
        {
            // retVal is assigned inside the using block and returned after it. The answer is
            // therefore taken while the name buffer still exists and is never read from that
            // buffer later.
            bool retVal;
            sbyte* name_;
            using( KString name__ = new KString( name ) )
            {
                KString name_temp;
                name_temp = name__;
                name_ = name_temp.CharPtr;
                retVal = KInternalUtils.ToBool( Module1.GoSensor_FileExists( Handle, name_ ) );
            }
            GC.KeepAlive( this );
            return retVal;
        }

        /// <summary>
        /// This property is write-only. The path is copied into a KString that lives only for the
        /// duration of the native call.
        /// </summary>
        public unsafe string DefaultJob
        {
            set
            {
                sbyte* path_;
                using( KString path__ = new KString( value ) )
                {
                    KString path_temp;
                    path_temp = path__;
                    path_ = path_temp.CharPtr;
                    KInternalUtils.Check( Module1.GoSensor_SetDefaultJob( Handle, path_ ) );
                }
                GC.KeepAlive( this );
            }
        }

        /// <summary>
        /// The password KString is disposed right after the call, so native code must not keep the
        /// pointer.
        /// </summary>
        public unsafe void LogIn( GoUser user, string password )
        {
            // user is sent as the int from GoUser.Value. The password goes through the scoped
            // KString the summary describes.
            int user_;
            sbyte* password_;
            using( KString password__ = new KString( password ) )
            {
                KString password_temp;
                password_temp = password__;
                password_ = password_temp.CharPtr;
                GoUser val_ = user;
                user_ = val_.Value;
                KInternalUtils.Check( Module1.GoSensor_LogIn( Handle, user_, password_ ) );
            }
            GC.KeepAlive( this );
        }

        /// <summary>
        /// This connects and logs in through one native call, rather than calling Connect and then
        /// LogIn.
        /// </summary>
        public unsafe void ConnectAndLogIn( GoUser user, string password )
        {
            int user_;
            sbyte* password_;
            using( KString password__ = new KString( password ) )
            {
                KString password_temp;
                password_temp = password__;
                password_ = password_temp.CharPtr;
                GoUser val_ = user;
                user_ = val_.Value;
                KInternalUtils.Check( Module1.GoSensor_ConnectAndLogin( Handle, user_, password_ ) );
            }
            GC.KeepAlive( this );
        }

        /// <summary>
        /// security is forwarded as a raw uint with no enum-like wrapper, unlike the GoUser
        /// argument of LogIn and ChangePassword.
        /// </summary>
        public unsafe void SetSecurityLevel( uint security )
        {
            KInternalUtils.Check( Module1.GoSensor_SetSecurityLevel( Handle, security ) );
            GC.KeepAlive( this );
        }

        /// <summary>
        /// Uses the same marshalling as LogIn: the user as an int from GoUser.Value and the
        /// password in a KString scoped to the native call.
        /// </summary>
        public unsafe void ChangePassword( GoUser user, string password )
        {
            int user_;
            sbyte* password_;
            using( KString password__ = new KString( password ) )
            {
                KString password_temp;
                password_temp = password__;
                password_ = password_temp.CharPtr;
                GoUser val_ = user;
                user_ = val_.Value;
                KInternalUtils.Check( Module1.GoSensor_ChangePassword( Handle, user_, password_ ) );
            }
            GC.KeepAlive( this );
        }

        /// <summary>
        /// The path string is the only argument besides the handle. Restore below uses the same
        /// single-KString pattern, and both report failure only through Check.
        /// </summary>
        public unsafe void Backup( string destPath )
        {
            sbyte* destPath_;
            using( KString destPath__ = new KString( destPath ) )
            {
                KString destPath_temp;
                destPath_temp = destPath__;
                destPath_ = destPath_temp.CharPtr;
                KInternalUtils.Check( Module1.GoSensor_Backup( Handle, destPath_ ) );
            }
            GC.KeepAlive( this );
        }

        public unsafe void Restore( string sourcePath )
        {
            sbyte* sourcePath_;
            using( KString sourcePath__ = new KString( sourcePath ) )
            {
                KString sourcePath_temp;
                sourcePath_temp = sourcePath__;
                sourcePath_ = sourcePath_temp.CharPtr;
                KInternalUtils.Check( Module1.GoSensor_Restore( Handle, sourcePath_ ) );
            }
            GC.KeepAlive( this );
        }

        /// <summary>
        /// restoreAddress is the only choice passed in. Which settings are affected is decided
        /// entirely by the native call.
        /// </summary>
        public unsafe void RestoreDefaults( bool restoreAddress )
        {
            KInternalUtils.Check( Module1.GoSensor_RestoreDefaults( Handle, restoreAddress ? (byte) 1 : (byte) 0 ) );
            GC.KeepAlive( this );
        }

        public unsafe GoSetup Setup
        {
            get
            {
                // The child object comes from this sensor's handle, and ToObject wraps the
                // returned native pointer.
                GoSetup retVal = KInternalUtils.ToObject<GoSetup>( Module1.GoSensor_Setup( Handle ) );
                GC.KeepAlive( this );
                return retVal;
            }
        }

        /// <summary>
        /// Like Setup, this passes the native IntPtr straight to ToObject. Unlike BuddiesAt and
        /// Replay, there is no managed null test, so the result for a null pointer is whatever
        /// ToObject produces.
        /// </summary>
        public unsafe GoTools Tools
        {
            get
            {
                GoTools retVal = KInternalUtils.ToObject<GoTools>( Module1.GoSensor_Tools( Handle ) );
                GC.KeepAlive( this );
                return retVal;
            }
        }

        public unsafe GoOutput Output
        {
            get
            {
                GoOutput retVal = KInternalUtils.ToObject<GoOutput>( Module1.GoSensor_Output( Handle ) );
                GC.KeepAlive( this );
                return retVal;
            }
        }

        public unsafe GoTransform Transform
        {
            get
            {
                GoTransform retVal = KInternalUtils.ToObject<GoTransform>( Module1.GoSensor_Transform( Handle ) );
                GC.KeepAlive( this );
                return retVal;
            }
        }

        /// <summary>
        /// Id is read from native code on each access. The value is not cached here, so two reads
        /// can differ if the native value changes between them.
        /// </summary>
        public unsafe uint Id
        {
            get
            {
                var retVal = Module1.GoSensor_Id( Handle );
                GC.KeepAlive( this );
                return retVal;
            }
        }

        public unsafe GoState State
        {
            get
            {
                GoState retVal_ = new GoState();
                int retVal = Module1.GoSensor_State( Handle );
                retVal_.Value = retVal;
                GC.KeepAlive( this );
                return retVal_;
            }
        }

        public unsafe GoRole Role
        {
            get
            {
                GoRole retVal_ = new GoRole();
                int retVal = Module1.GoSensor_Role( Handle );
                retVal_.Value = retVal;
                GC.KeepAlive( this );
                return retVal_;
            }
        }

        public unsafe GoUser User
        {
            get
            {
                GoUser retVal_ = new GoUser();
                int retVal = Module1.GoSensor_User( Handle );
                retVal_.Value = retVal;
                GC.KeepAlive( this );
                return retVal_;
            }
        }

        /// <summary>
        /// The native uint becomes a KVersion through an explicit cast. How that integer splits
        /// into version fields is defined by KVersion, and FirmwareVersion below is converted the
        /// same way.
        /// </summary>
        public unsafe KVersion ProtocolVersion
        {
            get
            {
                var retVal = (KVersion) Module1.GoSensor_ProtocolVersion( Handle );
                GC.KeepAlive( this );
                return retVal;
            }
        }

        public unsafe KVersion FirmwareVersion
        {
            get
            {
                var retVal = (KVersion) Module1.GoSensor_FirmwareVersion( Handle );
                GC.KeepAlive( this );
                return retVal;
            }
        }

        public unsafe GoSensorAccelState AccelerationState
        {
            get
            {
                GoSensorAccelState retVal_ = new GoSensorAccelState();
                int retVal = Module1.GoSensor_AccelState( Handle );
                retVal_.Value = retVal;
                GC.KeepAlive( this );
                return retVal_;
            }
        }

        public unsafe GoDiscoveryOpMode AccelerationOpMode
        {
            get
            {
                GoDiscoveryOpMode retVal_ = new GoDiscoveryOpMode();
                int retVal = Module1.GoSensor_AccelOpMode( Handle );
                retVal_.Value = retVal;
                GC.KeepAlive( this );
                return retVal_;
            }
        }

        /// <summary>
        /// Getter and setter call two separate native functions, RecordingEnabled and
        /// EnableRecording. The setter's status goes through Check, but the getter's byte goes only
        /// through ToBool. AutoStart and QuickEdit below follow the same shape.
        /// </summary>
        public unsafe bool RecordingEnabled
        {
            get
            {
                var retVal = KInternalUtils.ToBool( Module1.GoSensor_RecordingEnabled( Handle ) );
                GC.KeepAlive( this );
                return retVal;
            }
            set
            {
                KInternalUtils.Check( Module1.GoSensor_EnableRecording( Handle, value ? (byte) 1 : (byte) 0 ) );
                GC.KeepAlive( this );
            }
        }

        /// <summary>
        /// Both directions go through GoInputSource.Value. The getter wraps the raw int and the
        /// setter unwraps it, so a value that is read and then written back arrives at native code
        /// as the same int.
        /// </summary>
        public unsafe GoInputSource InputSource
        {
            get
            {
                GoInputSource retVal_ = new GoInputSource();
                int retVal = Module1.GoSensor_InputSource( Handle );
                retVal_.Value = retVal;
                GC.KeepAlive( this );
                return retVal_;
            }
            set
            {
                int val_;
                GoInputSource val = value;
                val_ = val.Value;
                KInternalUtils.Check( Module1.GoSensor_SetInputSource( Handle, val_ ) );
                GC.KeepAlive( this );
            }
        }

        /// <summary>
        /// direction is sent as its int Value. The step size is fixed by the native side, since no
        /// count is passed.
        /// </summary>
        public unsafe void PlaybackStep( GoSeekDirection direction )
        {
            int direction_;
            GoSeekDirection val_ = direction;
            direction_ = val_.Value;
            KInternalUtils.Check( Module1.GoSensor_PlaybackStep( Handle, direction_ ) );
            GC.KeepAlive( this );
        }

        public unsafe void PlaybackSeek( long position )
        {
            // A negative position reinterprets as a very large unsigned offset, not an error
            // raised here.
            KInternalUtils.Check( Module1.GoSensor_PlaybackSeek( Handle, (ulong) position ) );
            GC.KeepAlive( this );
        }

        /// <summary>
        /// ClearReplayData and ClearMeasurementStats are plain checked actions with only the handle
        /// as argument.
        /// </summary>
        public unsafe void ClearReplayData()
        {
            KInternalUtils.Check( Module1.GoSensor_ClearReplayData( Handle ) );
            GC.KeepAlive( this );
        }

        public unsafe void ClearMeasurementStats()
        {
            KInternalUtils.Check( Module1.GoSensor_ClearMeasurementStats( Handle ) );
            GC.KeepAlive( this );
        }

        /// <summary>
        /// The two enum-like arguments are unwrapped in the reverse order of the parameters. That
        /// has no effect, because all three values are ready before the single native call, which
        /// takes type, then source, then the file name.
        /// </summary>
        public unsafe void ExportBitmap( GoReplayExportSourceType type, GoDataSource source, string dstFileName )
        {
            int type_;
            int source_;
            sbyte* dstFileName_;
            using( KString dstFileName__ = new KString( dstFileName ) )
            {
                KString dstFileName_temp;
                dstFileName_temp = dstFileName__;
                dstFileName_ = dstFileName_temp.CharPtr;
                GoDataSource val__0 = source;
                source_ = val__0.Value;
                GoReplayExportSourceType val_ = type;
                type_ = val_.Value;
                KInternalUtils.Check( Module1.GoSensor_ExportBitmap( Handle, type_, source_, dstFileName_ ) );
            }
            GC.KeepAlive( this );
        }

        /// <summary>
        /// The same single-KString pattern as ExportBitmap's file name, with no enum-like
        /// arguments.
        /// </summary>
        public unsafe void ExportCsv( string dstFileName )
        {
            sbyte* dstFileName_;
            using( KString dstFileName__ = new KString( dstFileName ) )
            {
                KString dstFileName_temp;
                dstFileName_temp = dstFileName__;
                dstFileName_ = dstFileName_temp.CharPtr;
                KInternalUtils.Check( Module1.GoSensor_ExportCsv( Handle, dstFileName_ ) );
            }
            GC.KeepAlive( this );
        }

        /// <summary>
        /// Family is another enum-like read from a raw int and is not checked against known values.
        /// </summary>
        public unsafe GoFamily Family
        {
            get
            {
                GoFamily retVal_ = new GoFamily();
                int retVal = Module1.GoSensor_Family( Handle );
                retVal_.Value = retVal;
                GC.KeepAlive( this );
                return retVal_;
            }
        }

        public unsafe void ClearLog()
        {
            KInternalUtils.Check( Module1.GoSensor_ClearLog( Handle ) );
            GC.KeepAlive( this );
        }

        public unsafe bool AutoStart
        {
            get
            {
                var retVal = KInternalUtils.ToBool( Module1.GoSensor_AutoStartEnabled( Handle ) );
                GC.KeepAlive( this );
                return retVal;
            }
            set
            {
                KInternalUtils.Check( Module1.GoSensor_EnableAutoStart( Handle, value ? (byte) 1 : (byte) 0 ) );
                GC.KeepAlive( this );
            }
        }

        /// <summary>
        /// cableLength is a double passed unchanged. Only the voltage argument is narrowed before
        /// the call.
        /// </summary>
        public unsafe void SetVoltage( GoVoltageSetting voltage, double cableLength )
        {
            ushort voltage_;
            GoVoltageSetting val_ = voltage;
            // The enum value is narrowed to ushort for the native call. Values outside 0..65535
            // would be truncated.
            voltage_ = (ushort) val_.Value;
            KInternalUtils.Check( Module1.GoSensor_SetVoltage( Handle, voltage_, cableLength ) );
            GC.KeepAlive( this );
        }

        public unsafe bool QuickEdit
        {
            get
            {
                var retVal = KInternalUtils.ToBool( Module1.GoSensor_QuickEditEnabled( Handle ) );
                GC.KeepAlive( this );
                return retVal;
            }
            set
            {
                KInternalUtils.Check( Module1.GoSensor_EnableQuickEdit( Handle, value ? (byte) 1 : (byte) 0 ) );
                GC.KeepAlive( this );
            }
        }

        /// <summary>
        /// The native count is unsigned. A value above long.MaxValue would come back negative after
        /// the cast.
        /// </summary>
        public unsafe long RemoteInfoCount
        {
            get
            {
                ulong retVal = Module1.GoSensor_RemoteInfoCount( Handle );
                GC.KeepAlive( this );
                return (long) retVal;
            }
        }

        public unsafe GoSensorInfo GetRemoteInfo( long index )
        {
            // A negative index becomes a huge unsigned value, so range checks are left to native
            // code through ToObject.
            GoSensorInfo retVal = KInternalUtils.ToObject<GoSensorInfo>( Module1.GoSensor_RemoteInfoAt( Handle, (ulong) index ) );
            GC.KeepAlive( this );
            return retVal;
        }

        /// <summary>
        /// Two nested KStrings as in UploadFile, plus the recursion flag as 1 or 0. The ulong
        /// result is cast to long, so a native count of 9223372036854775808 would come back as
        /// -9223372036854775808.
        /// </summary>
        public unsafe long DirectoryFileCount( string extensionFilter, string path, bool isRecursive )
        {
            long retVal;
            sbyte* extensionFilter_;
            using( KString extensionFilter__ = new KString( extensionFilter ) )
            {
                KString extensionFilter_temp;
                extensionFilter_temp = extensionFilter__;
                extensionFilter_ = extensionFilter_temp.CharPtr;
                sbyte* path_;
                using( KString path__ = new KString( path ) )
                {
                    KString path_temp;
                    path_temp = path__;
                    path_ = path_temp.CharPtr;
                    retVal = (long) Module1.GoSensor_DirectoryFileCount( Handle, extensionFilter_, path_, isRecursive ? (byte) 1 : (byte) 0 );
                }
            }
            GC.KeepAlive( this );
            return retVal;
        }

        /// <summary>
        /// The name is the only argument. GetPartMatchModel(string) looks models up by a name
        /// passed in the same way.
        /// </summary>
        public unsafe void PartMatchCreateModel( string name )
        {
            sbyte* name_;
            using( KString name__ = new KString( name ) )
            {
                KString name_temp;
                name_temp = name__;
                name_ = name_temp.CharPtr;
                KInternalUtils.Check( Module1.GoSensor_PartMatchCreateModel( Handle, name_ ) );
            }
            GC.KeepAlive( this );
        }

        /// <summary>
        /// sensitivity is a ushort forwarded unchanged, so it can hold values from 0 to 65535, and
        /// no other range is enforced here.
        /// </summary>
        public unsafe void PartMatchDetectModelEdges( string name, ushort sensitivity )
        {
            sbyte* name_;
            using( KString name__ = new KString( name ) )
            {
                KString name_temp;
                name_temp = name__;
                name_ = name_temp.CharPtr;
                KInternalUtils.Check( Module1.GoSensor_PartMatchDetectModelEdges( Handle, name_, sensitivity ) );
            }
            GC.KeepAlive( this );
        }

        public unsafe GoPartModel GetPartMatchModel( long index )
        {
            // The same signed-to-unsigned reinterpretation applies here: a negative index is not
            // rejected in managed code.
            GoPartModel retVal = KInternalUtils.ToObject<GoPartModel>( Module1.GoSensor_PartMatchModelAt( Handle, (ulong) index ) );
            GC.KeepAlive( this );
            return retVal;
        }

        /// <summary>
        /// The lookup result is stored in retVal inside the using block, before the name buffer is
        /// freed. The returned value is the ToObject wrapper and not the name pointer.
        /// </summary>
        public unsafe GoPartModel GetPartMatchModel( string name )
        {
            GoPartModel retVal;
            sbyte* name_;
            using( KString name__ = new KString( name ) )
            {
                KString name_temp;
                name_temp = name__;
                name_ = name_temp.CharPtr;
                retVal = KInternalUtils.ToObject<GoPartModel>( Module1.GoSensor_PartMatchModel( Handle, name_ ) );
            }
            GC.KeepAlive( this );
            return retVal;
        }

        /// <summary>
        /// Each port property pairs an unchecked getter with a checked setter. DataPort, HealthPort
        /// and UpgradePort follow the same shape, and none of them validates the uint range on the
        /// managed side.
        /// </summary>
        public unsafe uint ControlPort
        {
            get
            {
                var retVal = Module1.GoSensor_ControlPort( Handle );
                GC.KeepAlive( this );
                return retVal;
            }
            set
            {
                KInternalUtils.Check( Module1.GoSensor_SetControlPort( Handle, value ) );
                GC.KeepAlive( this );
            }
        }

        public unsafe uint DataPort
        {
            get
            {
                var retVal = Module1.GoSensor_DataPort( Handle );
                GC.KeepAlive( this );
                return retVal;
            }
            set
            {
                KInternalUtils.Check( Module1.GoSensor_SetDataPort( Handle, value ) );
                GC.KeepAlive( this );
            }
        }

        public unsafe uint HealthPort
        {
            get
            {
                var retVal = Module1.GoSensor_HealthPort( Handle );
                GC.KeepAlive( this );
                return retVal;
            }
            set
            {
                KInternalUtils.Check( Module1.GoSensor_SetHealthPort( Handle, value ) );
                GC.KeepAlive( this );
            }
        }

        /// <summary>
        /// The same unsigned-to-long cast as RemoteInfoCount applies here.
        /// </summary>
        public unsafe long PartMatchModelCount
        {
            get
            {
                ulong retVal = Module1.GoSensor_PartMatchModelCount( Handle );
                GC.KeepAlive( this );
                return (long) retVal;
            }
        }

        /// <summary>
        /// The same unsigned-to-long cast as RemoteInfoCount applies here.
        /// </summary>
        public unsafe long RuntimeVariableCount
        {
            get
            {
                ulong retVal = Module1.GoSensor_GetRuntimeVariableCount( Handle );
                GC.KeepAlive( this );
                return (long) retVal;
            }
        }

        /// <summary>
        /// destFile's KString is freed as soon as the native call returns. The path pointer is
        /// valid only during this call, even though the recording continues after it.
        /// </summary>
        public unsafe void StartRecordingStream( string destFile )
        {
            sbyte* destFile_;
            using( KString destFile__ = new KString( destFile ) )
            {
                KString destFile_temp;
                destFile_temp = destFile__;
                destFile_ = destFile_temp.CharPtr;
                KInternalUtils.Check( Module1.GoSensor_StartRecordingStream( Handle, destFile_ ) );
            }
            GC.KeepAlive( this );
        }

        /// <summary>
        /// Stopping the stream and querying it with IsRecordingStreaming are separate native calls,
        /// so the query can be used to confirm the result of this call.
        /// </summary>
        public unsafe void StopRecordingStream()
        {
            KInternalUtils.Check( Module1.GoSensor_StopRecordingStream( Handle ) );
            GC.KeepAlive( this );
        }

        public unsafe bool IsRecordingStreaming()
        {
            var retVal = KInternalUtils.ToBool( Module1.GoSensor_IsRecordingStreaming( Handle ) );
            GC.KeepAlive( this );
            return retVal;
        }

        /// <summary>
        /// This creates a new wrapper on every call, and each wrapper refers back to this sensor.
        /// </summary>
        public GoGeoCal GeoCal()
        {
            return new GoGeoCal( this );
        }

        /// <summary>
        /// Same nesting as UploadFile. value is the inner KString, and both pointers are read just
        /// before the checked call.
        /// </summary>
        public unsafe void SetFlag( string name, string value )
        {
            sbyte* name_;
            using( KString name__ = new KString( name ) )
            {
                KString name_temp;
                name_temp = name__;
                sbyte* value_;
                using( KString value__ = new KString( value ) )
                {
                    KString value_temp;
                    value_temp = value__;
                    value_ = value_temp.CharPtr;
                    name_ = name_temp.CharPtr;
                    KInternalUtils.Check( Module1.GoSensor_SetFlag( Handle, name_, value_ ) );
                }
            }
            GC.KeepAlive( this );
        }

        public unsafe string GetFlag( string name )
        {
            string retVal;
            sbyte* name_;
            using( KString name__ = new KString( name ) )
            {
                KString name_temp;
                name_temp = name__;
                name_ = name_temp.CharPtr;
                // An empty KString is handed to native code as the output buffer. It is read back
                // before disposal because CharPtr becomes invalid once the using block ends.
                using( KString val_ = new KString() )
                {
                    // The KString's handle, not its CharPtr, is passed to native code. The call
                    // therefore receives the string object itself as its output, and the text is
                    // read afterwards through CharPtr.
                    void* val__ = val_.ToHandle().ToPointer();
                    KInternalUtils.Check( Module1.GoSensor_GetFlag( Handle, name_, val__ ) );
                    // retVal is a managed string, so it remains usable after val_ is disposed at
                    // the end of this block.
                    retVal = KInternalUtils.TextToString( val_.CharPtr );
                }
            }
            GC.KeepAlive( this );
            return retVal;
        }

        /// <summary>
        /// This is the blocking variant of AddBuddy and uses the same handle-only argument passing.
        /// </summary>
        public unsafe void AddBuddyBlocking( GoSensor buddy )
        {
            void* val_ = (void*)buddy.Handle;
            KInternalUtils.Check( Module1.GoSensor_AddBuddyBlocking( Handle, val_ ) );
            GC.KeepAlive( this );
        }

        /// <summary>
        /// Returns null when the native side has no replay object. Callers must check for it.
        /// </summary>
        public unsafe GoReplay Replay
        {
            get
            {
                void* val_ = Module1.GoSensor_Replay( Handle );
                GoReplay retVal;
                if( val_ == null )
                {
                    retVal = null;
                }
                else
                {
                    retVal = KInternalUtils.ToObject<GoReplay>( val_ );
                }
                GC.KeepAlive( this );
                return retVal;
            }
        }

        /// <summary>
        /// Another port property with an unchecked getter and a checked setter, as with
        /// ControlPort.
        /// </summary>
        public unsafe uint UpgradePort
        {
            get
            {
                var retVal = Module1.GoSensor_UpgradePort( Handle );
                GC.KeepAlive( this );
                return retVal;
            }
            set
            {
                KInternalUtils.Check( Module1.GoSensor_SetUpgradePort( Handle, value ) );
                GC.KeepAlive( this );
            }
        }

        /// <summary>
        /// Free and used storage are two separate native calls. Reading both gives two separate
        /// values and not one combined result, and no unit conversion is applied to either.
        /// </summary>
        public unsafe ulong UserStorageFree
        {
            get
            {
                var retVal = Module1.GoSensor_UserStorageFree( Handle );
                GC.KeepAlive( this );
                return retVal;
            }
        }

        public unsafe ulong UserStorageUsed
        {
            get
            {
                var retVal = Module1.GoSensor_UserStorageUsed( Handle );
                GC.KeepAlive( this );
                return retVal;
            }
        }

        /// <summary>
        /// The timeout is passed straight through. Units and the meaning of zero are defined by the
        /// native call.
        /// </summary>
        public unsafe void WaitForBuddies( ulong timeout )
        {
            KInternalUtils.Check( Module1.GoSensor_WaitForBuddies( Handle, timeout ) );
            GC.KeepAlive( this );
        }

        /// <summary>
        /// value is a raw byte passed unchanged, unlike SetLaserSafety, which takes a bool and
        /// sends 1 or 0.
        /// </summary>
        public unsafe void SetLaserState( byte value )
        {
            KInternalUtils.Check( Module1.GoSensor_SetLaserState( Handle, value ) );
            GC.KeepAlive( this );
        }

        public unsafe void Shutdown()
        {
            KInternalUtils.Check( Module1.GoSensor_Shutdown( Handle ) );
            GC.KeepAlive( this );
        }

        /// <summary>
        /// This forwards to the native laser lockout, with true sent as 1 and false as 0.
        /// </summary>
        public unsafe void SetLaserSafety( bool value )
        {
            KInternalUtils.Check( Module1.GoSensor_LockOutLaser( Handle, value ? (byte) 1 : (byte) 0 ) );
            GC.KeepAlive( this );
        }

        /// <summary>
        /// Turning the heartbeat on or off is separate from registering handlers. OnDisposing turns
        /// it off with a direct 0 byte after it has cleared both handlers.
        /// </summary>
        public unsafe void EnableHeartbeat( bool enable )
        {
            KInternalUtils.Check( Module1.GoSensor_EnableHeartbeat( Handle, enable ? (byte) 1 : (byte) 0 ) );
            GC.KeepAlive( this );
        }

        public unsafe bool HeartbeatEnabled
        {
            get
            {
                var retVal = KInternalUtils.ToBool( Module1.GoSensor_HeartbeatEnabled( Handle ) );
                GC.KeepAlive( this );
                return retVal;
            }
        }

        /// <summary>
        /// The timeout is a ulong in both directions. The getter is unchecked and the setter goes
        /// through Check, and the units are defined by native code.
        /// </summary>
        public unsafe ulong HeartbeatTimeout
        {
            get
            {
                var retVal = Module1.GoSensor_HeartbeatTimeout( Handle );
                GC.KeepAlive( this );
                return retVal;
            }
            set
            {
                KInternalUtils.Check( Module1.GoSensor_SetHeartbeatTimeout( Handle, value ) );
                GC.KeepAlive( this );
            }
        }

        public unsafe bool HeartbeatConnected
        {
            get
            {
                var retVal = KInternalUtils.ToBool( Module1.GoSensor_HeartbeatConnected( Handle ) );
                GC.KeepAlive( this );
                return retVal;
            }
        }

        /// <summary>
        /// The current registration for each heartbeat event, or null when none is set. Each field
        /// owns its state, which is disposed only when a later registration call for the same event
        /// succeeds.
        /// </summary>
        private GoSensorHeartbeatState m_heartbeatDisconnectState;
        private GoSensorHeartbeatState m_heartbeatReconnectState;

        /// <summary>
        /// Registers the handler called when the heartbeat loses the sensor; null clears it. The
        /// handler is called on the thread that sees the loss.
        /// </summary>
        public unsafe void SetHeartbeatDisconnectHandler( HeartbeatDisconnectFx handler )
        {
            // For a null handler no state is created, and 0 is sent for both the function pointer
            // and the context. A new native delegate bound to the static trampoline is made for
            // each non-null handler.
            GoSensorHeartbeatState state = handler == null ? null : new GoSensorHeartbeatState( handler, new GoSensorHbDisconnectNativeFx( OnHeartbeatDisconnect ) );
            try
            {
                // Both pointers travel as long values to match the import signature. The function
                // pointer comes from the state's NativeDelegate, and the context comes from its
                // GCHandle.
                KInternalUtils.Check( Module1.GoSensor_SetHeartbeatDisconnectHandler( Handle, state == null ? 0L : Marshal.GetFunctionPointerForDelegate( state.NativeDelegate ).ToInt64(), state == null ? 0L : (long) state.NativeContext ) );
            }
            catch
            {
                // On failure the new state is disposed so that its GCHandle does not stay rooted,
                // and the field still holds the previous state. A bare throw rethrows the original
                // exception with its stack trace kept.
                state?.Dispose();
                throw;
            }
            // The previous state is disposed after the new registration, not before. Its context
            // is freed only once native code has been given the replacement pointer pair.
            m_heartbeatDisconnectState?.Dispose();
            m_heartbeatDisconnectState = state;
            GC.KeepAlive( this );
        }

        /// <summary>
        /// Registers the handler called when the heartbeat finds the sensor again after a loss;
        /// null clears it.
        /// </summary>
        public unsafe void SetHeartbeatReconnectHandler( HeartbeatReconnectFx handler )
        {
            // Mirror of SetHeartbeatDisconnectHandler, using the reconnect field and import. Any
            // change to the order of registration, failure cleanup and disposal there has to be
            // repeated here.
            GoSensorHeartbeatState state = handler == null ? null : new GoSensorHeartbeatState( handler, new GoSensorHbReconnectNativeFx( OnHeartbeatReconnect ) );
            try
            {
                KInternalUtils.Check( Module1.GoSensor_SetHeartbeatReconnectHandler( Handle, state == null ? 0L : Marshal.GetFunctionPointerForDelegate( state.NativeDelegate ).ToInt64(), state == null ? 0L : (long) state.NativeContext ) );
            }
            catch
            {
                state?.Dispose();
                throw;
            }
            m_heartbeatReconnectState?.Dispose();
            m_heartbeatReconnectState = state;
            GC.KeepAlive( this );
        }

        /// <summary>
        /// The trampoline is static, so the native delegate captures no GoSensor instance. The
        /// handler is found through the receiver context alone, and the sensor comes from the
        /// second argument.
        /// </summary>
        private static unsafe void OnHeartbeatDisconnect( void* receiver, void* sensor )
        {
            var handler = (HeartbeatDisconnectFx) GoSensorHeartbeatState.FromNativeContext( receiver ).Handler;
            // Each callback wraps the native sensor pointer with ToObject before calling the
            // handler, which then runs on whatever thread native code used.
            handler( KInternalUtils.ToObject<GoSensor>( sensor ) );
        }

        private static unsafe void OnHeartbeatReconnect( void* receiver, void* sensor )
        {
            var handler = (HeartbeatReconnectFx) GoSensorHeartbeatState.FromNativeContext( receiver ).Handler;
            handler( KInternalUtils.ToObject<GoSensor>( sensor ) );
        }

        /// <summary>
        /// Order matters here. Both heartbeat handlers are cleared before the heartbeat is turned
        /// off, so native code cannot call back into managed state while this object is being torn
        /// down. The return codes are ignored so that disposal never throws.
        /// </summary>
        protected override unsafe void OnDisposing()
        {
            // Passing 0 for both pointers matches what the setters send for a null handler. Unlike
            // the setters, these return codes are not checked.
            Module1.GoSensor_SetHeartbeatDisconnectHandler( Handle, 0L, 0L );
            Module1.GoSensor_SetHeartbeatReconnectHandler( Handle, 0L, 0L );
            Module1.GoSensor_EnableHeartbeat( Handle, 0 );
            GC.KeepAlive( this );
        }
    }
}

namespace Valmerex.GoSdk
{
    using System;
    using System.Runtime.InteropServices;
    using Valmerex.Zen;
    using Valmerex.Zen.Utils.Internal;

    unsafe partial class Module1
    {
        /// <summary>
        /// Every import targets GoSdk32 with Cdecl and ExactSpelling, so each name must match the
        /// exported symbol exactly. int results are either status codes passed to Check or raw enum
        /// values and counts, depending on the caller, and byte results are booleans read with
        /// ToBool.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_AccelOpMode(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_AccelState(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_AddBuddy(IntPtr self, void* value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_AddBuddyBlocking(IntPtr self, void* value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_Align(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_AlignmentState(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSensor_AutoStartEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_Backup(IntPtr self, sbyte* value);
        /// <summary>
        /// BuddiesAt and Replay return void* and are null-checked by their callers. The other
        /// object getters, such as Setup, Tools, Output, Transform, RemoteInfoAt and the part-match
        /// lookups, return IntPtr and go straight to ToObject.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* GoSensor_BuddiesAt(IntPtr self, uint value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoSensor_BuddiesCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoSensor_BuddyId(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSensor_CanStart(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_Cancel(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_ChangePassword(IntPtr self, int arg1, sbyte* arg2);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_ClearAlignment(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_ClearLog(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_ClearMeasurementStats(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_ClearReplayData(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_Connect(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_ConnectAndLogin(IntPtr self, int arg1, sbyte* arg2);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoSensor_ControlPort(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_CopyFile(IntPtr self, sbyte* arg1, sbyte* arg2);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoSensor_DataPort(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_DeleteFile(IntPtr self, sbyte* value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoSensor_DirectoryFileCount(IntPtr self, sbyte* arg1, sbyte* arg2, byte arg3);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_Disconnect(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_DownloadFile(IntPtr self, sbyte* arg1, sbyte* arg2);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_EmitAnalog(IntPtr self, ushort arg1, long arg2, int arg3);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_EmitDigital(IntPtr self, ushort arg1, long arg2, byte arg3);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_EnableAutoStart(IntPtr self, byte value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_EnableData(IntPtr self, byte value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_EnableHeartbeat(IntPtr self, byte value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_EnableQuickEdit(IntPtr self, byte value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_EnableRecording(IntPtr self, byte value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_ExportBitmap(IntPtr self, int arg1, int arg2, sbyte* arg3);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_ExportCsv(IntPtr self, sbyte* value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_ExposureAutoSet(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_Family(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_FileCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSensor_FileExists(IntPtr self, sbyte* value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoSensor_FirmwareVersion(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_Flush(IntPtr self);
        /// <summary>
        /// The second pointer is the handle of a KString used as output, not a character buffer,
        /// which is why it is declared void* rather than sbyte*.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_GetFlag(IntPtr self, sbyte* arg1, void* arg2);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoSensor_GetRuntimeVariableCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSensor_HasBuddies(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSensor_HasBuddy(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoSensor_HealthPort(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSensor_HeartbeatConnected(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSensor_HeartbeatEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoSensor_HeartbeatTimeout(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoSensor_Id(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_InputSource(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSensor_IsCompatible(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSensor_IsConnected(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSensor_IsRecordingStreaming(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSensor_IsResponsive(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_LockOutLaser(IntPtr self, byte value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_LogIn(IntPtr self, int arg1, sbyte* arg2);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSensor_Output(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_PartMatchCreateModel(IntPtr self, sbyte* value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_PartMatchDetectModelEdges(IntPtr self, sbyte* arg1, ushort arg2);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSensor_PartMatchModel(IntPtr self, sbyte* value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSensor_PartMatchModelAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoSensor_PartMatchModelCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_PlaybackSeek(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_PlaybackStep(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoSensor_ProtocolVersion(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSensor_QuickEditEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern byte GoSensor_RecordingEnabled(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_Refresh(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSensor_RemoteInfoAt(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoSensor_RemoteInfoCount(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_RemoveBuddy(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern void* GoSensor_Replay(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_Reset(IntPtr self, byte value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_ResetEncoder(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_Restore(IntPtr self, sbyte* value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_RestoreDefaults(IntPtr self, byte value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_Role(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_ScanMode(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_ScheduledStart(IntPtr self, long value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_SetAlignmentReference(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_SetControlPort(IntPtr self, uint value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_SetDataPort(IntPtr self, uint value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_SetDefaultJob(IntPtr self, sbyte* value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_SetFlag(IntPtr self, sbyte* arg1, sbyte* arg2);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_SetHealthPort(IntPtr self, uint value);
        /// <summary>
        /// Handler pointer and context are declared long rather than as pointers. The setters pass
        /// converted pointers, and OnDisposing and null registrations pass 0L.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_SetHeartbeatDisconnectHandler(IntPtr self, long arg1, long arg2);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_SetHeartbeatReconnectHandler(IntPtr self, long arg1, long arg2);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_SetHeartbeatTimeout(IntPtr self, ulong value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_SetInputSource(IntPtr self, int value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_SetLaserState(IntPtr self, byte value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_SetSecurityLevel(IntPtr self, uint value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_SetUpgradePort(IntPtr self, uint value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_SetVoltage(IntPtr self, ushort arg1, double arg2);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSensor_Setup(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_Shutdown(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_Snapshot(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_Start(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_StartRecordingStream(IntPtr self, sbyte* value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_State(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_Stop(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_StopRecordingStream(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSensor_Tools(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoSensor_Transform(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_Trigger(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern uint GoSensor_UpgradePort(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_UploadFile(IntPtr self, sbyte* arg1, sbyte* arg2);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_User(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoSensor_UserStorageFree(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern ulong GoSensor_UserStorageUsed(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoSensor_WaitForBuddies(IntPtr self, ulong value);
        /// <summary>
        /// Read by KTypeId, which dereferences it once as a pointer to a 64-bit value to build the
        /// KType.
        /// </summary>
        internal static unsafe void** __imp_xxGoSensor_type = (void**)-1;
    }
}
