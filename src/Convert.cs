using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace Browser
{
	public partial class Convert : System.Windows.Forms.Form
	{
		// These follow the order of ComboBox1's entries: BMP, GIF, JPG, PNG, TIF.
		private static readonly string[] Extensions = {".bmp", ".gif", ".jpg", ".png", ".tif"};
		private static readonly ImageFormat[] Formats = {ImageFormat.Bmp, ImageFormat.Gif, ImageFormat.Jpeg, ImageFormat.Png, ImageFormat.Tiff};

		public Convert()
		{
			InitializeComponent();
			ComboBox1.SelectedIndex = 3;
		}

		private void OK_Button_Click(object sender, System.EventArgs e)
		{
			// Each selected image is written beside the original, with the same name and the new
			// extension; the original stays. Items that aren't images, and targets that already
			// exist, are skipped.
			VisualBrowser browser = (VisualBrowser)Owner;
			int format = ComboBox1.SelectedIndex;
			foreach (ListViewItem item in browser.ListView1.SelectedItems)
			{
				VisualBrowser.SomeDirInfo MyDirInfo = item.Tag == null ? default(VisualBrowser.SomeDirInfo) : (VisualBrowser.SomeDirInfo)item.Tag;
				string target = Path.ChangeExtension(item.Text, Extensions[format]);
				if (MyDirInfo.attribute != 2 || File.Exists(target))
				{
					continue;
				}
				try
				{
					using (Bitmap image = browser.LoadFromFile(item.Text))
					{
						image.Save(target, Formats[format]);
					}
				}
				catch (Exception ex)
				{
				}
			}
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}

		private void Cancel_Button_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Close();
		}
	}
}
