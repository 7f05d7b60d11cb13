/*
 * Turns on visual styles and runs the browser form on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace Browser
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new VisualBrowser());
		}
	}
}
