/*
 * Checks the information pane on selection and in-place renaming through the list's label edit.
 * Both are driven by raising the list's protected event methods directly.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using SomeDirInfo = Browser.VisualBrowser.SomeDirInfo;

namespace VisualBrowser.Tests
{
	public class InformationTests : BrowserTest
	{
		[Fact]
		public void Selecting_ShowsNameSizeAndPicture_AndClearingResets()
		{
			Bmp("a.bmp", 10, 10, Color.Red);
			long size = new FileInfo(P("a.bmp")).Length;
			Run(b =>
			{
				Item(b, "a.bmp").Selected = true;
				Assert.Contains("a.bmp", b.Label4.Text);
				// Separators are stripped so the byte count matches whatever digit grouping the
				// culture prints.
				Assert.Contains(size.ToString(), b.Label4.Text.Replace(",", "").Replace(".", ""));
				Assert.NotNull(b.PictureBox2.Image);

				Item(b, "a.bmp").Selected = false;
				// Clearing the selection puts back the placeholder text and removes the preview
				// picture.
				Assert.Equal("...", b.Label4.Text);
				Assert.Null(b.PictureBox2.Image);
			});
		}

		[Fact]
		public void Rename_InPlace_RenamesOnDisk_CancelsOnATakenName_AndIgnoresAnEmptyOne()
		{
			Bmp("a.bmp", 8, 8, Color.Red);
			Bmp("b.bmp", 8, 8, Color.Blue);
			Run(b =>
			{
				ListViewItem item = Item(b, "a.bmp");
				LabelEditEventArgs taken = new LabelEditEventArgs(item.Index, "b.bmp");
				Raise(b.ListView1, "OnAfterLabelEdit", taken);
				// A name that is already taken cancels the edit, and neither file changes.
				Assert.True(taken.CancelEdit);
				Assert.True(File.Exists(P("a.bmp")) && File.Exists(P("b.bmp")));

				LabelEditEventArgs empty = new LabelEditEventArgs(item.Index, "");
				Raise(b.ListView1, "OnAfterLabelEdit", empty);
				// An empty name isn't cancelled, yet nothing is renamed on disk.
				Assert.False(empty.CancelEdit);
				Assert.True(File.Exists(P("a.bmp")));

				LabelEditEventArgs rename = new LabelEditEventArgs(item.Index, "c.bmp");
				Raise(b.ListView1, "OnAfterLabelEdit", rename);
				Assert.False(rename.CancelEdit);
				Assert.False(File.Exists(P("a.bmp")));
				Assert.True(File.Exists(P("c.bmp")));
				// The item's Tag is updated along with the file name.
				Assert.Equal("c.bmp", ((SomeDirInfo)item.Tag).filename);

				// Mono's edit box keeps the Enter that ends the edit as a line feed.
				ListViewItem other = Item(b, "b.bmp");
				// The line feed is dropped before renaming, so both the file and the item text get
				// the bare name.
				Raise(b.ListView1, "OnAfterLabelEdit", new LabelEditEventArgs(other.Index, "d.bmp\n"));
				Assert.True(File.Exists(P("d.bmp")));
				Assert.Equal("d.bmp", other.Text);

				// Relisting cancels an open edit.
				b.ListView1.Items[1].BeginEdit();
				// F5 relists while an edit is open; the list must hold exactly the two files now
				// on disk.
				Raise(b.ListView1, "OnKeyUp", new KeyEventArgs(Keys.F5));
				Assert.Equal(new[] { "c.bmp", "d.bmp" }, Names(b).OrderBy(n => n));
			});
		}
	}
}
