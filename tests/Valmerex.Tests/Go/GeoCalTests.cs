/*
 * Checks that applying an active area to sensor 0's geometric calibration refits the X resolution
 * polynomial to 3 terms. The refitted fit at 100 must match the full-frame fit at 300 to 12
 * digits.
 */
using System;
using Valmerex.GoSdk;
using Valmerex.Zen;
using Xunit;

namespace Valmerex.Tests.Go
{
    public class GeoCalTests : GoTestBase
    {
        /// <summary>
        /// Horner's rule with coefficients lowest power first: for [1, 2, 3] at 2 it gives (3 × 2 +
        /// 2) × 2 + 1 = 17.
        /// </summary>
        private static double Evaluate(KArray1 fit, double at)
        {
            double sum = 0;
            for (long i = fit.Count - 1; i >= 0; i--)
            {
                sum = sum * at + fit.Get<double>(i);
            }
            return sum;
        }

        [Fact]
        public void AnActiveAreaRecomputesTheFits()
        {
            GoSensor sensor = ConnectedSensor();
            GoGeoCal geoCal = sensor.GeoCal();
            Assert.Equal(sensor.Id, geoCal.Id());
            Assert.Equal(1ul, geoCal.CameraCount);
            double full = Evaluate(geoCal.XResolutionFit(0), 300);
            geoCal.ApplyActiveArea(0, 100, 1280, 512, 1, 2, 0);
            KArray1 fit = sensor.GeoCal().XResolutionFit(0);
            Assert.Equal(3, fit.Count);
            Assert.Equal(full, Evaluate(fit, 100), 12);
        }
    }
}
