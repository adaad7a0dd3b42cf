/*
 * Wraps a native profile round-corner tool for .NET by forwarding the inherited Handle to GoSdk32
 * exports declared in the Module1 partial below. The X, Z and angle measurements and the corner,
 * edge and center point outputs are read-only pointers wrapped with KInternalUtils.ToObject. Two
 * settings can also be written. The edge is passed to native code as the handle of a GoProfileEdge
 * object, and the reference direction as the int inside a GoProfileRoundCornerDirection.
 * GC.KeepAlive(this) follows every native call.
 */
using Valmerex.Zen;
using Valmerex.Zen.Io;
using Valmerex.Zen.Utils.Internal;

namespace Valmerex.GoSdk.Tools
{
    /// <summary>
    /// Represents the GoProfileRoundCorner tool.
    /// </summary>
    public class GoProfileRoundCorner : GoProfileTool
    {
        /// <summary>K-Api default ref style</summary>
        protected override KRefStyle InternalDefaultRefStyle => DefaultRefStyle;

        /// <summary>K-Api type identifier</summary>
        public static KType KTypeId => new KType(Module1.GoProfileRoundCorner_Type());

        /// <summary>Default ref style</summary>
        public static KRefStyle DefaultRefStyle => KRefStyle.None;

        /// <summary>
        /// Creates the wrapper for a native handle.
        /// </summary>
        /// <param name="handle">Native handle</param>
        public GoProfileRoundCorner(System.IntPtr handle) : base(handle)
        {
        }

        #region Getter/Setter

        /// <summary>
        /// X measurement
        /// </summary>
        public GoProfileRoundCornerX XMeasurement
        {
            get
            {
                // The X, Z and angle measurements share one pattern: fetch the child pointer, wrap
                // it in the property's type, and keep this wrapper alive.
                GoProfileRoundCornerX val = KInternalUtils.ToObject<GoProfileRoundCornerX>(Module1.GoProfileRoundCorner_XMeasurement(Handle));
                System.GC.KeepAlive(this);
                return val;
            }
        }




        /// <summary>
        /// Z measurement
        /// </summary>
        public GoProfileRoundCornerZ ZMeasurement
        {
            get
            {
                GoProfileRoundCornerZ val = KInternalUtils.ToObject<GoProfileRoundCornerZ>(Module1.GoProfileRoundCorner_ZMeasurement(Handle));
                System.GC.KeepAlive(this);
                return val;
            }
        }




        /// <summary>
        /// Angle measurement
        /// </summary>
        public GoProfileRoundCornerAngle AngleMeasurement
        {
            get
            {
                GoProfileRoundCornerAngle val = KInternalUtils.ToObject<GoProfileRoundCornerAngle>(Module1.GoProfileRoundCorner_AngleMeasurement(Handle));
                System.GC.KeepAlive(this);
                return val;
            }
        }




        /// <summary>
        /// Gets or sets the edge of the GoProfileEdge 
        /// </summary>
        public unsafe GoProfileEdge Edge
        {
            // Edge is the only object-valued property here with a setter. The getter wraps
            // whatever edge pointer the native tool currently returns.
            get
            {
                GoProfileEdge val = KInternalUtils.ToObject<GoProfileEdge>(Module1.GoProfileRoundCorner_Edge(Handle));
                System.GC.KeepAlive(this);
                return val;
            }
            set
            {
                // Assigning to a KObject local lets KInternalUtils.ToHandle extract the native
                // pointer behind the managed wrapper.
                KObject tempValue = value;
                // The handle from ToHandle is cast to IntPtr to match the SetEdge import
                // signature.
                System.IntPtr tempValue1 = (System.IntPtr)KInternalUtils.ToHandle(tempValue);
                // Only the native handle of the passed edge crosses to the native side.
                Module1.GoProfileRoundCorner_SetEdge(Handle,tempValue1);
                System.GC.KeepAlive(this);
            }
        }




        /// <summary>
        /// Reference direction
        /// </summary>
        public GoProfileRoundCornerDirection ReferenceDirection
        {
            get
            {
                // The direction arrives from native code as an int and is stored as the Value of a
                // new GoProfileRoundCornerDirection.
                var result = new GoProfileRoundCornerDirection();
                int temp = Module1.GoProfileRoundCorner_RefDirection(Handle);
                result.Value = temp;
                System.GC.KeepAlive(this);
                return result;
            }
            set
            {
                // The setter unpacks value.Value into an int for the native call, so whatever
                // number Value holds is sent unchanged.
                int tempValue;
                {
                    GoProfileRoundCornerDirection val = value;
                    tempValue = val.Value;
                }
                Module1.GoProfileRoundCorner_SetRefDirection(Handle,tempValue);
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Corner point output
        /// </summary>
        public GoProfileRoundCornerPoint Point
        {
            get
            {
                // The corner, edge and center points are outputs, each read through its own export
                // and wrapped in its own type.
                GoProfileRoundCornerPoint val = KInternalUtils.ToObject<GoProfileRoundCornerPoint>(Module1.GoProfileRoundCorner_Point(Handle));
                System.GC.KeepAlive(this);
                return val;
            }
        }




        /// <summary>
        /// Edge point output
        /// </summary>
        public GoProfileRoundCornerEdgePoint EdgePoint
        {
            get
            {
                GoProfileRoundCornerEdgePoint val = KInternalUtils.ToObject<GoProfileRoundCornerEdgePoint>(Module1.GoProfileRoundCorner_EdgePoint(Handle));
                System.GC.KeepAlive(this);
                return val;
            }
        }




        /// <summary>
        /// Center point output
        /// </summary>
        public GoProfileRoundCornerCenterPoint CenterPoint
        {
            get
            {
                GoProfileRoundCornerCenterPoint val = KInternalUtils.ToObject<GoProfileRoundCornerCenterPoint>(Module1.GoProfileRoundCorner_CenterPoint(Handle));
                System.GC.KeepAlive(this);
                return val;
            }
        }



        #endregion Getter/Setter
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
        /// Every import uses GoSdk32, Cdecl and exact export names.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileRoundCorner_AngleMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileRoundCorner_CenterPoint(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileRoundCorner_Edge(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileRoundCorner_EdgePoint(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileRoundCorner_Point(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileRoundCorner_RefDirection(IntPtr self);
        /// <summary>
        /// SetEdge takes the edge's native handle as its second argument and returns an int.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileRoundCorner_SetEdge(IntPtr self, IntPtr value);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern int GoProfileRoundCorner_SetRefDirection(IntPtr self, int value);
        /// <summary>
        /// EntryPoint names the export GoProfileRoundCorner_type, which KTypeId calls through the
        /// C# name GoProfileRoundCorner_Type.
        /// </summary>
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true, EntryPoint="GoProfileRoundCorner_type")] internal static extern IntPtr GoProfileRoundCorner_Type();
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileRoundCorner_XMeasurement(IntPtr self);
        [DllImport("GoSdk32", CallingConvention=CallingConvention.Cdecl, ExactSpelling=true)] internal static extern IntPtr GoProfileRoundCorner_ZMeasurement(IntPtr self);
    }
}
