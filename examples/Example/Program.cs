/*
 * Connects sensor 0 of a new GoSystem and adds a profile position tool with its Z measurement
 * turned on. It then enables data, starts the sensor, fires two triggers and takes two data sets,
 * one per trigger. From each set it prints the stamp and measurement messages and skips other
 * message types. The using blocks dispose the system before the library object.
 */
using System;
using Valmerex.GoSdk;
using Valmerex.GoSdk.Messages;
using Valmerex.GoSdk.Tools;
using Valmerex.Zen;

// Starts the library, connects the first sensor, adds a tool, takes two frames and prints what comes back.
using (KApiLib.Construct())
using (GoSystem system = new GoSystem())
{
    GoSensor sensor = system.GetSensor(0);
    sensor.Connect();
    Console.WriteLine("Sensor {0} (1 of {1}) is in state {2}", sensor.Id, system.SensorCount, sensor.State.Value);

    var tool = (GoProfilePosition)sensor.Tools.AddTool(GoToolType.ProfilePosition);
    tool.ZMeasurement.Enabled = true;

    system.EnableData(true);
    sensor.Start();
    sensor.Trigger();
    sensor.Trigger();
    for (int i = 0; i < 2; i++)
    {
        using (GoDataSet dataSet = system.ReceiveData(1000000))
        {
            for (long m = 0; m < dataSet.Count; m++)
            {
                KObject message = dataSet.Get(m);
                // Only entry 0 of each stamp or measurement message is printed, even if a message
                // holds more.
                if (message is GoStampMsg stamps)
                {
                    GoStamp stamp = stamps.Get(0);
                    Console.WriteLine("Frame {0}, encoder {1}", stamp.FrameIndex, stamp.Encoder);
                }
                else if (message is GoMeasurementMsg measurement)
                {
                    GoMeasurementData data = measurement.Get(0);
                    Console.WriteLine("Measurement {0}: {1} ({2})", measurement.Id, data.Value, data.Decision.Value);
                }
            }
        }
    }
    sensor.Stop();
}
