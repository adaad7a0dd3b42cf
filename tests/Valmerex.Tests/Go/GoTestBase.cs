using System;
using System.Runtime.InteropServices;
using Valmerex.GoSdk;
using Valmerex.Zen;

namespace Valmerex.Tests.Go
{
    /// <summary>
    /// Starts the library and a sensor system over the stand-in sensors for each test.
    /// </summary>
    public abstract class GoTestBase : IDisposable
    {
        protected readonly KApiLib Lib = KApiLib.Construct();
        protected readonly GoSystem System = new GoSystem();

        protected GoSensor ConnectedSensor()
        {
            GoSensor sensor = System.GetSensor(0);
            sensor.Connect();
            return sensor;
        }

        public virtual void Dispose()
        {
            System.Dispose();
            Lib.Dispose();
        }

        /// <summary>
        /// The stand-in reads its sensor setting from the native environment, which
        /// Environment.SetEnvironmentVariable does not change on Linux.
        /// </summary>
        [DllImport("libc", EntryPoint = "setenv")]
        protected static extern int SetNativeEnvironment(string name, string value, int overwrite);

        [DllImport("libc", EntryPoint = "unsetenv")]
        protected static extern int UnsetNativeEnvironment(string name);
    }
}
