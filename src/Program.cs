using System;
using System.Windows.Forms;

namespace Browser
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new VisualBrowser());
		}
	}
}
