using System;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;


namespace Converter
{
    static class Program
    {
	/// <summary>
	/// The main entry point for the application.
	/// </summary>
	[STAThread]
	static void Main()
	{
	    // Resource strings follow the regional format culture instead of the Windows display
	    // language.
	    Thread.CurrentThread.CurrentUICulture = CultureInfo.CurrentCulture;
	    Application.EnableVisualStyles();
	    Application.SetCompatibleTextRenderingDefault(false);
	    Application.Run(new Form1());
	}
    }
}
