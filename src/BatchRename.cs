using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace Browser
{
	public partial class BatchRename : System.Windows.Forms.Form
	{
		public BatchRename()
		{
			InitializeComponent();
		}

		private void OK_Button_Click(object sender, System.EventArgs e)
		{
			// An empty base name renames nothing, and the dialog stays open.
			if (TextBox1.Text == "")
			{
				return;
			}
			// The selected items, in their order in the list, get the base name, a running number
			// from 1 and their own extension. A name that is taken is skipped, never overwritten.
			VisualBrowser browser = (VisualBrowser)Owner;
			int number = 1;
			foreach (ListViewItem item in browser.ListView1.SelectedItems)
			{
				string newName = TextBox1.Text + number + Path.GetExtension(item.Text);
				number++;
				if (File.Exists(newName) || Directory.Exists(newName))
				{
					continue;
				}
				try
				{
					FileSystem.Rename(item.Text, newName);
					browser.DeleteThumb(item.Text);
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
