/*
 * Tests multiplex banks: two banks each take one sensor, and the system's
 * MaxMinimumMultiplexPeriod must equal the sum of the two banks' maximum exposure durations. A
 * sensor is removed from a bank by its id. Removing bank 0 leaves one bank, and the second bank
 * moves to index 0.
 */
using Valmerex.GoSdk;
using Xunit;

namespace Valmerex.Tests.Go
{
    public class MultiplexTests : GoTestBase
    {
        [Fact]
        public void BanksHoldSensorsAndSetTheShortestPeriod()
        {
            GoMultiplexBank first = System.AddMultiplexBank();
            GoMultiplexBank second = System.AddMultiplexBank();
            first.AddSensor(System.GetSensor(0));
            second.AddSensor(System.GetSensor(1));
            Assert.Equal(2, System.MultiplexBankCount);
            Assert.NotEqual(first.Id, second.Id);
            Assert.Equal(System.GetSensor(1).Id, System.GetMultiplexBank(1).GetSensor(0).Id);
            Assert.True(first.HasSensor(System.GetSensor(0).Id));
            double shortest = System.MaxBankExposureDuration(first) + System.MaxBankExposureDuration(second);
            Assert.True(shortest > 0);
            Assert.Equal(shortest, System.MaxMinimumMultiplexPeriod);
            first.RemoveSensor(System.GetSensor(0).Id);
            Assert.Equal(0, first.SensorCount);
            System.RemoveMultiplexBank(0);
            Assert.Equal(1, System.MultiplexBankCount);
            Assert.Equal(second.Id, System.GetMultiplexBank(0).Id);
        }
    }
}
