/*
 * Two-way unit converter window. The quantity combo picks length or temperature and refills the
 * metric and US unit combos. Typing in either amount box converts the number through Measurements
 * and writes it into the other box. The unit properties cast combo indexes straight to enums, so
 * item order must match enum order. A shared updating flag stops a programmatic write to one box
 * from converting back into the box the user is typing in.
 */
using System;
using System.Windows.Forms;


namespace Converter
{
    /// <summary>
    /// Order must match the items added in Form1_Load, because Quantity casts
    /// typeCombo.SelectedIndex directly to this enum.
    /// </summary>
    public enum TQuantity { qaLength, qaTemperature };

    public partial class Form1 : Form
    {
	public Form1()
	{
	    InitializeComponent();
	}

	/// <summary>
	/// Set while a value setter writes a text box, so the TextChanged handler raised by that write
	/// returns without converting back.
	/// </summary>
	private bool updating = false;

	////
	//// controls

	public TQuantity Quantity { get { return ((TQuantity)typeCombo.SelectedIndex); } }

	/// <summary>
	/// metricCombo and usCombo hold length or temperature units depending on Quantity, so only the
	/// pair of properties matching Quantity gives a meaningful enum value.
	/// </summary>
	public TLaMetricLength MetricLength { get { return ((TLaMetricLength)metricCombo.SelectedIndex); } }

	public TLaUsLength UsLength { get { return ((TLaUsLength)usCombo.SelectedIndex); } }

	public TLaMetricTemperature MetricTemperature { get { return ((TLaMetricTemperature)metricCombo.SelectedIndex); } }

	public TLaUsTemperature UsTemperature { get { return ((TLaUsTemperature)usCombo.SelectedIndex); } }

	public double MetricValue
	{
	    set
	    {
		// The finally clears updating even if the assignment throws, so later user edits are not
		// ignored.
		try
		{
		    updating = true;
		    // F formats with the culture's default number of decimals, so results are shown
		    // rounded, e.g. 1.2427 becomes 1.24 with two decimals.
		    metricText.Text = value.ToString("F");
		}
		finally
		{
		    updating = false;
		}
	    }

	    get
	    {
		try
		{
		    // Parses with the current culture; text that is not a number, such as a lone minus
		    // sign while typing, makes the getter return 0 instead of throwing.
		    return (Convert.ToDouble(metricText.Text));
		}
		catch
		{
		    return 0;
		}
	    }
	}

	public double UsValue
	{
	    set
	    {
		try
		{
		    updating = true;
		    usText.Text = value.ToString("F");
		}
		finally
		{
		    updating = false;
		}
	    }

	    get
	    {
		try
		{
		    return (Convert.ToDouble(usText.Text));
		}
		catch
		{
		    return 0;
		}
	    }
	}

	/// <summary>
	/// Setting SelectedIndex raises typeCombo_SelectedIndexChanged, which is what first fills both
	/// unit combos.
	/// </summary>
	private void Form1_Load(object sender, EventArgs e)
	{
	    //create quantity combo
	    typeCombo.Items.Clear();

	    typeCombo.Items.Add(Converter.Properties.Resources.Length);
	    typeCombo.Items.Add(Converter.Properties.Resources.Temperature);
	    typeCombo.SelectedIndex = 0;
	}

	//// Utility Functions
 
	private void addMetric(string value)
	{
	    metricCombo.Items.Add(value);
	}

	private void addUs(string value)
	{
	    usCombo.Items.Add(value);
	}

	/// <summary>
	/// Items are added in the same order as the members of the matching unit enums, since the unit
	/// properties cast the selected index. Amounts already in the text boxes are not recomputed
	/// here.
	/// </summary>
	private void typeCombo_SelectedIndexChanged(object sender, EventArgs e)
	{
	    metricCombo.Items.Clear();
	    usCombo.Items.Clear();

	    //fill comboboxes
	    switch (Quantity)
	    {
		case TQuantity.qaLength:

		    addMetric(Converter.Properties.Resources.Kilometers);
		    addMetric(Converter.Properties.Resources.Meters);
		    addMetric(Converter.Properties.Resources.Centimeters);
		    addMetric(Converter.Properties.Resources.Millimeters);

		    addUs(Converter.Properties.Resources.Miles);
		    addUs(Converter.Properties.Resources.Yards);
		    addUs(Converter.Properties.Resources.Feet);
		    addUs(Converter.Properties.Resources.Inches);
		    break;
		case TQuantity.qaTemperature:

		    addMetric(Converter.Properties.Resources.Celcius);
		    addMetric(Converter.Properties.Resources.Kelvin);

		    addUs(Converter.Properties.Resources.Fahrenheit);
		    break;
	    }

	    // Each branch adds at least one item to each combo, so index 0 exists for both quantities.
	    metricCombo.SelectedIndex = 0;
	    usCombo.SelectedIndex = 0;
	}

	private void metricText_TextChanged(object sender, EventArgs e)
	{
	    // Skips programmatic writes and empty text; the conversion uses the units currently
	    // selected in both combos.
	    if ((!updating) && (metricText.Text != ""))
		switch (Quantity)
		{
		    case TQuantity.qaLength:
			UsValue = Measurements.metricLengthToUsLength(MetricValue, MetricLength, UsLength);
			break;
		    case TQuantity.qaTemperature:
			UsValue = Measurements.metricTemperatureToUsTemperature(MetricValue, MetricTemperature, UsTemperature);
			break;
		}
	}

	private void usText_TextChanged(object sender, EventArgs e)
	{
	    // Mirror of metricText_TextChanged; the MetricValue setter raises metricText's TextChanged
	    // with updating set, so that handler returns at once.
	    if ((!updating) && (usText.Text != ""))
		switch (Quantity)
		{
		    case TQuantity.qaLength:
			MetricValue = Measurements.usLengthToMetricLength(UsValue, UsLength, MetricLength);
			break;
		    case TQuantity.qaTemperature:
			MetricValue = Measurements.usTemperatureToMetricTemperature(UsValue, UsTemperature, MetricTemperature);
			break;
		}
	}

	private void exitToolStripMenuItem_Click(object sender, EventArgs e)
	{
	    Application.Exit();
	}

	private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
	{
	    MessageBox.Show(Converter.Properties.Resources.Converter_is_an_application_that_converts_metric_units_to_US_units_and_back_,
			    Converter.Properties.Resources.About_Converter,
			    MessageBoxButtons.OK, MessageBoxIcon.Information);
	}

	private void languageToolStripMenuItem_Click(object sender, EventArgs e)
	{

	}
    }
}
