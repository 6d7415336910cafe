/*
 * Static conversions between metric and US lengths and temperatures, selected by the unit enums.
 * Lengths pass through meters and then yards, temperatures through Celsius, so each direction is
 * one switch into the common unit and one switch out. The enum member order matches the order of
 * the unit combo items in Form1.
 */
using System;


namespace Converter
{
    public enum TLaMeasurementSystem { msMetric, msUS };
    /// <summary>
    /// mlM has no case of its own; the default branches treat the value as meters.
    /// </summary>
    public enum TLaMetricLength { mlKm, mlM, mlCm, mlMm };
    /// <summary>
    /// ulYard has no case of its own; the default branches treat the value as yards.
    /// </summary>
    public enum TLaUsLength { ulMile, ulYard, ulFoot, ulInch };
    public enum TLaMetricTemperature { mtCelsius, mtKelvin };
    public enum TLaUsTemperature { utFahrenheit };

    public class Measurements
    {
	public const double MILE_AS_METERS = 1609.3f; //equivalent sizes for US to metric conversion
	/// <summary>
	/// Every length conversion crosses between the systems through this factor.
	/// </summary>
	public const double YARD_AS_METERS = 0.9144f;
	public const int INCHES_IN_FOOT = 12;
	public const int FEET_IN_YARD = 3;
	public const int YARDS_IN_MILE = 1760;

	//// measurement systems
	public static TLaMeasurementSystem measurementSystem;

	//// conversions

	public static double metricLengthToUsLength(double value,
						    TLaMetricLength metricLength,
						    TLaUsLength usLength)
	{
	    double valueAsMeters;
	    double valueAsYards;

	    //convert to meters
	    switch (metricLength)
	    {
		case TLaMetricLength.mlKm:
		    valueAsMeters = 1000 * value;
		    break;
		case TLaMetricLength.mlCm:
		    valueAsMeters = value / 100;
		    break;
		case TLaMetricLength.mlMm:
		    valueAsMeters = value / 1000;
		    break;
		default:
		    valueAsMeters = value;
		    break;
	    }

	    //convert to yards
	    valueAsYards = valueAsMeters / YARD_AS_METERS;

	    //convert to us
	    switch (usLength)
	    {
		case TLaUsLength.ulMile:
		    return (valueAsYards / YARDS_IN_MILE);
		case TLaUsLength.ulFoot:
		    return (valueAsYards * FEET_IN_YARD);
		case TLaUsLength.ulInch:
		    // 3 * 12 = 36 inches per yard.
		    return (FEET_IN_YARD * INCHES_IN_FOOT * valueAsYards);
		default:
		    return valueAsYards;
	    }
	}

	/// <summary>
	/// Inverse of metricLengthToUsLength, e.g. 1 mile becomes 1760 yd, then 1760 * 0.9144 ≈ 1609.3
	/// m, or ≈ 1.609 for kilometers.
	/// </summary>
	public static double usLengthToMetricLength(double value,
						    TLaUsLength usLength,
						    TLaMetricLength metricLength)
	{
	    double valueAsYards;
	    double valueAsMeters;

	    //convert to yards
	    switch (usLength)
	    {
		case TLaUsLength.ulMile:
		    valueAsYards = YARDS_IN_MILE * value;
		    break;
		case TLaUsLength.ulFoot:
		    valueAsYards = value / FEET_IN_YARD;
		    break;
		case TLaUsLength.ulInch:
		    // The divisor is the integer 36, but value is a double, so the division is floating
		    // point.
		    valueAsYards = value / (FEET_IN_YARD * INCHES_IN_FOOT);
		    break;
		default:
		    valueAsYards = value;
		    break;
	    }

	    //convert to meters
	    valueAsMeters = YARD_AS_METERS * valueAsYards;

	    //convert to metric
	    switch (metricLength)
	    {
		case TLaMetricLength.mlKm:
		    return (valueAsMeters / 1000);
		case TLaMetricLength.mlCm:
		    return (100 * valueAsMeters);
		case TLaMetricLength.mlMm:
		    return (1000 * valueAsMeters);
		default:
		    return valueAsMeters;

	    }
	}

	/// <summary>
	/// Subtracting this from a Kelvin value gives Celsius.
	/// </summary>
	public const double CELSIUS_OFFSET = 273.15f;

	public static double metricTemperatureToUsTemperature(double value,
							      TLaMetricTemperature metricTemperature,
							      TLaUsTemperature usTemperature)
	{
	    double valueAsCelsius;

	    switch (metricTemperature)
	    {
		case TLaMetricTemperature.mtKelvin:
		    valueAsCelsius = value - CELSIUS_OFFSET;
		    break;
		default:
		    valueAsCelsius = value;
		    break;
	    }

	    // F = 1.8 C + 32; e.g. 300 K becomes 26.85 C, then 80.33 F. Fahrenheit is the only
	    // TLaUsTemperature member.
	    return ((1.8 * valueAsCelsius) + 32);
	}

	public static double usTemperatureToMetricTemperature(double value,
							      TLaUsTemperature usTemperature,
							      TLaMetricTemperature metricTemperature)
	{

	    double valueAsCelsius;

	    // Inverse formula, e.g. 212 F gives 180 / 1.8 = 100 C, or 373.15 K.
	    valueAsCelsius = (value - 32) / 1.8;

	    switch (metricTemperature)
	    {
		case TLaMetricTemperature.mtKelvin:
		    return (valueAsCelsius + CELSIUS_OFFSET);
		default:
		    return valueAsCelsius;
	    }
	}

    }
}
