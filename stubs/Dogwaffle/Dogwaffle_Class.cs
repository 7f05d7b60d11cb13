// Stand-in for the host paint program, which the browser reaches by late-bound COM as
// "Dogwaffle.Dogwaffle_Class". It is not the host: it has only the four members the browser
// calls, with plain answers of its own.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Dogwaffle
{
	[ProgId("Dogwaffle.Dogwaffle_Class")]
	public class Dogwaffle_Class
	{
		// The stand-in's interface colours, as Win32 colour ints (0x00BBGGRR).
		private const int TextPen = 0x00602010;
		private const int BackgroundPen = 0x00E0F0F8;

		// The host's temp folder: DOGWAFFLE_TEMP if it is set, else a folder under the system
		// temp folder. It exists when it is returned.
		public string Dog_GetTempDir()
		{
			string dir = Environment.GetEnvironmentVariable("DOGWAFFLE_TEMP");
			if (string.IsNullOrEmpty(dir))
				dir = Path.Combine(Path.GetTempPath(), "Dogwaffle");
			Directory.CreateDirectory(dir);
			return dir;
		}

		public int Dog_GetInterfacePen(string pen)
		{
			return pen == "background" ? BackgroundPen : TextPen;
		}

		public void Dog_ColorToRGB(int colour, ref int red, ref int green, ref int blue)
		{
			red = colour & 0xFF;
			green = (colour >> 8) & 0xFF;
			blue = (colour >> 16) & 0xFF;
		}

		// The host would open the image; the stand-in says which path it was handed.
		public void Dog_Load_IM(string path)
		{
			Console.WriteLine(path);
		}
	}
}
