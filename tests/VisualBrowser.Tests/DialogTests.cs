/*
 * Runs the batch rename, convert and delete dialogs end to end. Each test makes files in Pics,
 * selects items, and arms WhenShown on the dialog's default instance from MyProject.Forms. It then
 * triggers the browser action that shows that dialog modally. That trigger returns only after the
 * dialog has closed, so the checks on disk and in the list that follow see the finished work.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Browser.My;
using Xunit;

namespace VisualBrowser.Tests
{
	public class DialogTests : BrowserTest
	{
		private static void Select(Browser.VisualBrowser b, params string[] names)
		{
			foreach (string name in names)
				Item(b, name).Selected = true;
		}

		[Fact]
		public void Delete_RemovesTheSelectedFileAndFolder_AndTheFilesThumbnail()
		{
			Bmp("a.bmp", 8, 8, Color.Red);
			Bmp("b.bmp", 8, 8, Color.Red);
			Directory.CreateDirectory(P("sub"));
			File.WriteAllText(P("sub/x.txt"), "x");
			string thumbs = Path.Combine(Host, "VThumbs");
			Run(b =>
			{
				// One thumbnail is cached per image at start, so deleting a.bmp must leave exactly
				// one.
				Assert.Equal(2, Directory.GetFiles(thumbs).Length);
				Select(b, "a.bmp", "sub");
				// This is the same default instance the browser shows, so WhenShown hooks the form
				// that actually appears.
				Browser.Delete dialog = MyProject.Forms.Delete;
				string said = null;
				WhenShown(dialog, () => { said = dialog.Label1.Text; dialog.OK_Button.PerformClick(); });
				// The Delete key on the list opens the dialog. Its label is filled in when it
				// becomes visible, so it reports the two selected items.
				Raise(b.ListView1, "OnKeyUp", new KeyEventArgs(Keys.Delete));
				Assert.StartsWith("2 ", said);
				Assert.False(File.Exists(P("a.bmp")));
				Assert.False(Directory.Exists(P("sub")));
				Assert.True(File.Exists(P("b.bmp")));
				Assert.Single(Directory.GetFiles(thumbs));
				Assert.Equal(new[] { "b.bmp" }, Names(b));
			});
		}

		[Fact]
		public void BatchRename_NumbersTheSelection_SkipsATakenName_AndRefusesAnEmptyBase()
		{
			Bmp("a.bmp", 8, 8, Color.Red);
			Bmp("b.png", 8, 8, Color.Red);
			Bmp("shot1.png", 8, 8, Color.Red);
			Bmp("shot2.png", 8, 8, Color.Red);
			Run(b =>
			{
				Select(b, "a.bmp", "b.png");
				// The running number follows the selection's order, so it is read back rather than
				// assumed. If a.bmp is first it becomes shot1.bmp; b.png's target, shot2.png, is
				// taken, so b.png is skipped and stays.
				int number = b.ListView1.SelectedItems.Cast<ListViewItem>().ToList().FindIndex(i => i.Text == "a.bmp") + 1;
				Browser.BatchRename dialog = MyProject.Forms.BatchRename;
				bool stayedOpen = false;
				WhenShown(dialog, () =>
				{
					// An empty base returns before any rename, so the dialog is still visible and
					// a.bmp still exists.
					dialog.TextBox1.Text = "";
					dialog.OK_Button.PerformClick();
					stayedOpen = dialog.Visible && File.Exists(P("a.bmp"));
					dialog.TextBox1.Text = "shot";
					dialog.OK_Button.PerformClick();
				});
				// LinkLabel1 opens the rename dialog.
				Click(b.LinkLabel1);
				Assert.True(stayedOpen);
				Assert.True(File.Exists(P("shot" + number + ".bmp")));
				Assert.False(File.Exists(P("a.bmp")));
				Assert.True(File.Exists(P("b.png")));
				Assert.Contains("shot" + number + ".bmp", Names(b));
			});
		}

		[Fact]
		public void Convert_WritesPngsOfABmpAndATga_AndSkipsAFolder()
		{
			Bmp("a.bmp", 20, 10, Color.Red);
			// TargaTests.Tga writes a small Targa file, which the test expects to come out as a
			// 3x2 PNG.
			File.WriteAllBytes(P("t.tga"), TargaTests.Tga(2, 3, 2, 24, 0, new byte[18]));
			Directory.CreateDirectory(P("sub"));
			Run(b =>
			{
				// Convert skips any item whose Tag attribute isn't 2, so the selected folder
				// yields no sub.png.
				Select(b, "a.bmp", "t.tga", "sub");
				Browser.Convert dialog = MyProject.Forms.Convert;
				WhenShown(dialog, () =>
				{
					dialog.ComboBox1.SelectedItem = "PNG";
					dialog.OK_Button.PerformClick();
				});
				// LinkLabel2 opens the convert dialog.
				Click(b.LinkLabel2);
				using (Image a = Image.FromFile(P("a.png")))
				using (Image t = Image.FromFile(P("t.png")))
				{
					Assert.Equal(new Size(20, 10), a.Size);
					Assert.Equal(new Size(3, 2), t.Size);
					Assert.Equal(System.Drawing.Imaging.ImageFormat.Png.Guid, a.RawFormat.Guid);
				}
				Assert.True(File.Exists(P("a.bmp")) && File.Exists(P("t.tga")));
				// Both new PNGs are expected in the list once the dialog closes, and the originals
				// stay.
				Assert.Equal(new[] { "a.bmp", "a.png", "sub", "t.png", "t.tga" }, Names(b).OrderBy(n => n).ToArray());
				Assert.False(File.Exists(P("sub.png")));
			});
		}

		[Fact]
		public void Cancel_LeavesTheFolderAsItWas()
		{
			Bmp("a.bmp", 8, 8, Color.Red);
			Bmp("b.bmp", 8, 8, Color.Red);
			Run(b =>
			{
				Select(b, "a.bmp", "b.bmp");
				// dialogs[i] pairs with links[i]: rename, convert, then delete.
				Form[] dialogs = { MyProject.Forms.BatchRename, MyProject.Forms.Convert, MyProject.Forms.Delete };
				LinkLabel[] links = { b.LinkLabel1, b.LinkLabel2, b.LinkLabel7 };
				for (int i = 0; i < 3; i++)
				{
					Form dialog = dialogs[i];
					// CancelButton is each form's Cancel_Button, whose handler sets
					// DialogResult.Cancel and closes the form.
					WhenShown(dialog, () => dialog.CancelButton.PerformClick());
					Click(links[i]);
					Assert.Equal(DialogResult.Cancel, dialog.DialogResult);
				}
				Assert.Equal(new[] { "a.bmp", "b.bmp" }, Directory.GetFiles(Pics).Select(Path.GetFileName).OrderBy(n => n).ToArray());
			});
		}
	}
}
