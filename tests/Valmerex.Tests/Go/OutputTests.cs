/*
 * Tests that output settings written through one handle on sensor 0 read back through a handle
 * fetched again from the sensor. It covers Ethernet sources, composite sources, protocol and
 * delimiter, the serial protocol, source and format, and digital and analog values.
 */
using Valmerex.GoSdk;
using Valmerex.GoSdk.Outputs;
using Xunit;

namespace Valmerex.Tests.Go
{
    public class OutputTests : GoTestBase
    {
        [Fact]
        public void EthernetSourcesAndProtocolSettingsReadBack()
        {
            GoEthernet ethernet = System.GetSensor(0).Output.GetEthernetAt(0);
            ethernet.AddSource(GoOutputSource.Measurement, 10);
            ethernet.AddSource(GoOutputSource.Measurement, 11);
            ethernet.AddSource(GoOutputSource.Profile, ethernet.GetOption(GoOutputSource.Profile, 1));
            // RemoveSource takes an index: removing index 0 drops id 10 and leaves 11, as checked
            // below.
            ethernet.RemoveSource(GoOutputSource.Measurement, 0);
            ethernet.AddCompositeSource(GoOutputSource.Profile, new GoOutputCompositeSource { Id = 11, DataSource = GoDataSource.Bottom });
            ethernet.Protocol = GoEthernetProtocol.Ascii;
            ethernet.AsciiDelimiter = ";";

            GoEthernet again = System.GetSensor(0).Output.GetEthernetAt(0);
            Assert.Equal(1, again.GetSourceCount(GoOutputSource.Measurement));
            Assert.Equal(11u, again.GetSource(GoOutputSource.Measurement, 0));
            Assert.Equal((uint)GoDataSource.Bottom, again.GetSource(GoOutputSource.Profile, 0));
            Assert.Equal(1, again.GetCompositeSourceCount(GoOutputSource.Profile));
            Assert.Equal(GoEthernetProtocol.Ascii, again.Protocol.Value);
            Assert.Equal(";", again.AsciiDelimiter);
        }

        [Fact]
        public void SerialProtocolAndSourceReadBack()
        {
            GoSerial serial = System.GetSensor(0).Output.GetSerialAt(0);
            // The protocol is taken from the sensor's own option list, its last entry, and the
            // same value must read back.
            uint selcom = serial.GetProtocolOption(serial.ProtocolOptionCount - 1);
            serial.Protocol = selcom;
            serial.AddSource(7);
            serial.SelcomFormat = GoSelcomFormat.Extended;

            GoSerial again = System.GetSensor(0).Output.GetSerialAt(0);
            Assert.Equal(selcom, again.Protocol);
            Assert.Equal(1, again.SourceCount);
            Assert.Equal(7u, again.GetSource(0));
            Assert.Equal(GoSelcomFormat.Extended, again.SelcomFormat.Value);
        }

        [Fact]
        public void DigitalAndAnalogSettingsReadBack()
        {
            GoOutput output = System.GetSensor(0).Output;
            output.GetDigitalAt(1).PulseWidth = 500;
            output.GetAnalogAt(0).CurrentMax = 20.0;

            GoOutput again = System.GetSensor(0).Output;
            Assert.Equal(2u, again.DigitalCount);
            Assert.Equal(500u, again.GetDigitalAt(1).PulseWidth);
            // Output 0 keeps pulse width 0 while output 1 changes, so each index holds its own
            // settings.
            Assert.Equal(0u, again.GetDigitalAt(0).PulseWidth);
            Assert.Equal(20.0, again.GetAnalogAt(0).CurrentMax);
        }
    }
}
