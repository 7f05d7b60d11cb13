using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace Browser
{
	public partial class Delete : System.Windows.Forms.Form
	{
		public Delete()
		{
			VisibleChanged += new EventHandler(Delete_VisibleChanged);
			InitializeComponent();
		}

		private void Delete_VisibleChanged(object sender, System.EventArgs e)
		{
			// The default instance is shown again for every delete, so the count is set each
			// time the dialog appears.
			VisualBrowser browser = Owner as VisualBrowser;
			if (Visible && browser != null)
			{
				Label1.Text = browser.ListView1.SelectedItems.Count + " selected item(s) will be deleted.";
			}
		}

		private void OK_Button_Click(object sender, System.EventArgs e)
		{
			// Item texts are names in the current folder. A folder goes with all it holds; a
			// file also loses its cached thumbnail. One that fails doesn't stop the rest.
			VisualBrowser browser = (VisualBrowser)Owner;
			foreach (ListViewItem item in browser.ListView1.SelectedItems)
			{
				try
				{
					if (Directory.Exists(item.Text))
					{
						My.MyProject.Computer.FileSystem.DeleteDirectory(item.Text, Microsoft.VisualBasic.FileIO.DeleteDirectoryOption.DeleteAllContents);
					}
					else
					{
						FileSystem.Kill(item.Text);
						browser.DeleteThumb(item.Text);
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
