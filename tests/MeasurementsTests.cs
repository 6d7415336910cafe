/*
 * Calls the static Measurements conversions directly, one unit pair per row, and compares the
 * result to four decimal places.
 */
using Converter;
using Xunit;

namespace Converter.Tests
{
    /// <summary>
    /// The units that the window's tests leave out, each through its own branch.
    /// </summary>
    public class MeasurementsTests
    {
	[Theory]
	[InlineData(1, TLaMetricLength.mlM, TLaUsLength.ulYard, 1.0936)]
	[InlineData(1000, TLaMetricLength.mlMm, TLaUsLength.ulFoot, 3.2808)]
	[InlineData(100, TLaMetricLength.mlCm, TLaUsLength.ulInch, 39.3701)]
	public void MetricLengthToUs(double value, TLaMetricLength metricLength, TLaUsLength usLength, double expected)
	{
	    // Precision 4 rounds both sides, so 1 m to yards (1.09361) matches 1.0936.
	    Assert.Equal(expected, Measurements.metricLengthToUsLength(value, metricLength, usLength), 4);
	}

	[Theory]
	[InlineData(1, TLaUsLength.ulMile, TLaMetricLength.mlM, 1609.344)]
	[InlineData(1, TLaUsLength.ulFoot, TLaMetricLength.mlMm, 304.8)]
	[InlineData(1000, TLaUsLength.ulYard, TLaMetricLength.mlKm, 0.9144)]
	public void UsLengthToMetric(double value, TLaUsLength usLength, TLaMetricLength metricLength, double expected)
	{
	    // 1000 yards is 914.4 m, which is 0.9144 km.
	    Assert.Equal(expected, Measurements.usLengthToMetricLength(value, usLength, metricLength), 4);
	}

	[Fact]
	public void KelvinToFahrenheit()
	{
	    // 0 K is −273.15 °C, and −273.15 × 9/5 + 32 = −459.67 °F.
	    Assert.Equal(-459.67, Measurements.metricTemperatureToUsTemperature(0, TLaMetricTemperature.mtKelvin, TLaUsTemperature.utFahrenheit), 4);
	}
    }
}
