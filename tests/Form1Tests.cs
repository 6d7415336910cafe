/*
 * Tests the converter window through its controls and menus: each test gets a fresh shown Form1
 * from the constructor, reaches controls by name through small helpers, and checks the other box
 * after typing into one. A separate class calls the Measurements conversions directly for the unit
 * pairs these tests do not reach.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Converter;
using Xunit;

// One window at a time: Windows Forms under Mono shares one display connection.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Converter.Tests
{
    /// <summary>
    /// Drives the real window as Program.Main starts it: Show() runs Form1_Load, and setting a
    /// box's Text raises TextChanged as typing does.
    /// </summary>
    public class Form1Tests : IDisposable
    {
	private readonly Form1 form;

	public Form1Tests()
	{
	    // "F" formatting and parsing follow the thread's culture.
	    Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
	    Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
	    // Show() runs Form1_Load, which fills the combos; the tests below depend on that first
	    // fill.
	    form = new Form1();
	    form.Show();
	}

	public void Dispose()
	{
	    // xUnit builds one instance per test, so each test disposes its own window here.
	    form.Dispose();
	}

	////
	//// utility functions

	private T find<T>(string name) where T : Control
	{
	    // The string indexer searches only the form's direct children by Name, so every control
	    // named in these tests sits directly on the form.
	    return ((T)form.Controls[name]);
	}

	private string[] items(string comboName)
	{
	    return (find<ComboBox>(comboName).Items.Cast<string>().ToArray());
	}

	private void type(string boxName, string text)
	{
	    find<TextBox>(boxName).Text = text;
	}

	private string read(string boxName)
	{
	    return (find<TextBox>(boxName).Text);
	}

	private void click(string menuName, string itemName)
	{
	    ((ToolStripMenuItem)form.MainMenuStrip.Items[menuName]).DropDownItems[itemName].PerformClick();
	}

	////
	//// jobs

	[Fact]
	public void StartFillsTheQuantityAndLengthUnits()
	{
	    Assert.Equal(new[] { "Length", "Temperature" }, items("typeCombo"));
	    Assert.Equal(new[] { "Kilometers", "Meters", "Centimeters", "Millimeters" }, items("metricCombo"));
	    Assert.Equal(new[] { "Miles", "Yards", "Feet", "Inches" }, items("usCombo"));
	    // Index 0 in each combo means Length, Kilometers and Miles are selected at start.
	    Assert.All(new[] { "typeCombo", "metricCombo", "usCombo" }, name => Assert.Equal(0, find<ComboBox>(name).SelectedIndex));
	}

	[Fact]
	public void WindowTakesItsLayout()
	{
	    Assert.Equal("Converter", form.Text);
	    Assert.Equal(new[] { "Quantity", "Metric unit", "Metric amount", "US unit", "US amount" },
			 new[] { "typeLabel", "metricUnitLabel", "metricAmountLabel", "usUnitLabel", "usAmountLabel" }.Select(name => find<Label>(name).Text));

	    // Five labels, three combos and two text boxes make the ten; the assertions below require
	    // that no two of their bounds overlap.
	    Control[] controls = form.Controls.Cast<Control>().Where(control => !(control is MenuStrip)).ToArray();
	    Assert.Equal(10, controls.Length);
	    foreach (Control control in controls)
		Assert.DoesNotContain(controls, other => other != control && other.Bounds.IntersectsWith(control.Bounds));
	}

	[Fact]
	public void LengthConvertsBothWays()
	{
	    // With the starting units, 5 km is 3.10686 miles, which two decimals show as 3.11.
	    type("metricText", "5");
	    Assert.Equal("3.11", read("usText"));

	    // Units are set before typing, because conversion runs on TextChanged; the enum values
	    // double as combo indexes.
	    find<ComboBox>("metricCombo").SelectedIndex = (int)TLaMetricLength.mlCm;
	    find<ComboBox>("usCombo").SelectedIndex = (int)TLaUsLength.ulInch;
	    type("usText", "12");
	    // 12 inches is 30.48 cm.
	    Assert.Equal("30.48", read("metricText"));
	}

	[Fact]
	public void TemperatureRefillsTheUnitsAndConvertsBothWays()
	{
	    find<ComboBox>("typeCombo").SelectedIndex = (int)TQuantity.qaTemperature;
	    Assert.Equal(new[] { "Celcius", "Kelvin" }, items("metricCombo"));
	    Assert.Equal(new[] { "Fahrenheit" }, items("usCombo"));

	    type("metricText", "100");
	    // 100 °C gives 100 × 9/5 + 32 = 212.
	    Assert.Equal("212.00", read("usText"));

	    find<ComboBox>("metricCombo").SelectedIndex = (int)TLaMetricTemperature.mtKelvin;
	    type("usText", "32");
	    // 32 °F is 0 °C, which is 273.15 K.
	    Assert.Equal("273.15", read("metricText"));
	}

	[Fact]
	public void ClearedBoxLeavesTheOtherAndTextThatIsNoNumberReadsAsZero()
	{
	    type("metricText", "5");
	    type("metricText", "");
	    // The empty box leaves usText at its value for 5.
	    Assert.Equal("3.11", read("usText"));

	    type("metricText", "-");
	    Assert.Equal("0.00", read("usText"));
	}

	[Fact]
	public void AboutShowsTheMessage()
	{
	    string title = null;
	    string message = null;
	    // A Forms timer ticks inside the modal message box's own loop, so it can find and close
	    // the box while PerformClick is still blocked; stopping it keeps later ticks from reading
	    // again.
	    System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
	    timer.Tick += delegate
	    {
		Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(open => open != form);
		if (box == null)
		    return;
		timer.Stop();
		title = box.Text;
		// Mono's message box keeps its message in this field.
		message = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
		box.Close();
	    };
	    timer.Start();

	    click("helpToolStripMenuItem", "aboutToolStripMenuItem");
	    timer.Dispose();

	    Assert.Equal("About Converter", title);
	    Assert.Equal("Converter is an application that converts metric units to US units and back.", message);
	}

	[Fact]
	public void ExitClosesTheWindow()
	{
	    click("fileToolStripMenuItem", "exitToolStripMenuItem");
	    // Exit also leaves a quit for this thread's next message loop, which a later test's
	    // message box would take; an empty loop consumes it.
	    Application.DoEvents();
	    // The closed window drops out of OpenForms.
	    Assert.DoesNotContain(form, Application.OpenForms.Cast<Form>());
	}
    }
}
