/*
 * Checks that image thumbnails are cached one file each, reused on relisting, and rebuilt from the
 * source on reload.
 */
using System.Drawing;
using System.IO;
using Xunit;

namespace VisualBrowser.Tests
{
	public class ThumbnailTests : BrowserTest
	{
		[Fact]
		public void Cache_HoldsOneFilePerImage_IsUsedOnRelisting_AndReloadRebuildsIt()
		{
			Bmp("a.bmp", 8, 8, Color.Red);
			// The subfolder must add no cache file.
			Directory.CreateDirectory(P("sub"));
			// Folder path with slashes as underscores, plus the file name.
			string cached = Path.Combine(Host, "VThumbs", (Pics + "/").Replace('/', '_') + "a.bmp");
			Run(b =>
			{
				Assert.Equal(new[] { cached }, Directory.GetFiles(Path.Combine(Host, "VThumbs")));
				using (Bitmap green = new Bitmap(64, 64))
				{
					using (Graphics g = Graphics.FromImage(green)) g.Clear(Color.Lime);
					// Lime cache content shows whether relisting reads the cache or the red
					// source.
					green.Save(cached, System.Drawing.Imaging.ImageFormat.Bmp);
				}

				b.ToolStripMenuItem1.PerformClick();
				Assert.True(Centre(b).G > 200 && Centre(b).R < 50);

				b.ReloadThumbnailsToolStripMenuItem.PerformClick();
				Assert.True(Centre(b).R > 200 && Centre(b).G < 50);
				using (Bitmap rebuilt = new Bitmap(cached))
					Assert.True(rebuilt.GetPixel(32, 32).R > 200);
			});
		}

		private static Color Centre(Browser.VisualBrowser b)
		{
			// Samples the thumbnail shown for a.bmp.
			using (Bitmap thumb = (Bitmap)b.ImageList1.Images[Item(b, "a.bmp").ImageIndex])
				return thumb.GetPixel(32, 32);
		}
	}
}
