/*
 * Drives the main window through startup, listing, thumbnails, navigation, the volumes view,
 * favourites, view modes, side panels, drag and drop, and opening an image in the host. Files made
 * before Run appear in the first listing. Files made inside a test body appear only after a
 * refresh or a regrouping. The expected colours are the host class's interface pens.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using SomeDirInfo = Browser.VisualBrowser.SomeDirInfo;

namespace VisualBrowser.Tests
{
	public class JobTests : BrowserTest
	{
		/// <summary>
		/// Win32 colour ints are laid out 0x00BBGGRR, so the text pen 0x00602010 splits into red
		/// 0x10, green 0x20 and blue 0x60.
		/// </summary>
		private static readonly Color HostText = Color.FromArgb(0x10, 0x20, 0x60);
		/// <summary>
		/// The background pen 0x00E0F0F8 splits the same way into red 0xF8, green 0xF0 and blue
		/// 0xE0.
		/// </summary>
		private static readonly Color HostBackground = Color.FromArgb(0xF8, 0xF0, 0xE0);

		[Fact]
		public void Start_TakesHostColours_MakesCache_AndListsCurrentFolder()
		{
			Bmp("a.bmp", 8, 8, Color.Red);
			Run(b =>
			{
				Assert.Equal(HostText.ToArgb(), b.LinkLabel1.ForeColor.ToArgb());
				Assert.Equal(HostText.ToArgb(), b.Label4.ForeColor.ToArgb());
				Assert.Equal(HostBackground.ToArgb(), b.BackColor.ToArgb());
				Assert.Equal(HostBackground.ToArgb(), b.Panel2.BackColor.ToArgb());
				// The thumbnail cache folder is created under the host temp folder at start.
				Assert.True(Directory.Exists(Path.Combine(Host, "VThumbs")));
				Assert.Equal(Pics, b.ToolStripTextBox2.Text);
				Assert.Equal(new[] { "a.bmp" }, Names(b));
			});
		}

		[Fact]
		public void ListFolder_FoldersFirst_ImagesInTheirGroups_IndexesInStep_OthersLeftOut()
		{
			Directory.CreateDirectory(P("sub"));
			Bmp("a.bmp", 8, 8, Color.Red);
			// A .tga name holding BMP data is expected to be left out of the list, as notes.txt
			// is.
			Bmp("temptga.tga", 8, 8, Color.Red);
			File.WriteAllText(P("notes.txt"), "x");
			using (Bitmap png = new Bitmap(4, 4)) png.Save(P("b.png"), System.Drawing.Imaging.ImageFormat.Png);
			Run(b =>
			{
				// Folders are listed before images, so sub is item 0.
				Assert.Equal("sub", b.ListView1.Items[0].Text);
				Assert.Equal(new[] { "a.bmp", "b.png", "sub" }, Names(b).OrderBy(n => n).ToArray());
				Assert.Equal("Folders", Item(b, "sub").Group.Header);
				Assert.Equal("Bmp", Item(b, "a.bmp").Group.Header);
				Assert.Equal("Png", Item(b, "b.png").Group.Header);
				// Each image list gets one image per listed item, and each item's ImageIndex
				// equals its own index.
				Assert.Equal(3, b.ImageList1.Images.Count);
				Assert.Equal(3, b.ImageList2.Images.Count);
				Assert.All(b.ListView1.Items.Cast<ListViewItem>(), i => Assert.Equal(i.Index, i.ImageIndex));
				// The status text and progress bar are back at rest once listing ends.
				Assert.Equal("", b.ToolStripStatusLabel1.Text);
				Assert.Equal(0, b.ToolStripProgressBar1.Value);
			});
		}

		[Fact]
		public void Thumbnails_FitTheLongerSideAndCentreOnGray_EachImageItsOwn()
		{
			Bmp("wide.bmp", 200, 100, Color.Red);
			Bmp("tall.bmp", 50, 100, Color.Blue);
			Run(b =>
			{
				using (Bitmap wide = (Bitmap)b.ImageList1.Images[Item(b, "wide.bmp").ImageIndex])
				using (Bitmap tall = (Bitmap)b.ImageList1.Images[Item(b, "tall.bmp").ImageIndex])
				{
					// 200x100 gives a 64x32 picture at dy=16; 50x100 a 32x64 one at dx=16.
					Assert.True(IsGray(wide.GetPixel(32, 8)) && IsGray(wide.GetPixel(32, 56)));
					// (32,32) is the centre, and (2,20) is red only if the picture spans the full
					// 64-pixel width.
					Assert.True(wide.GetPixel(32, 32).R > 200 && wide.GetPixel(2, 20).R > 200);
					// For 50x100 the gray margins are x 0 to 15 and 48 to 63, so x=8 and x=56 each
					// test one.
					Assert.True(IsGray(tall.GetPixel(8, 32)) && IsGray(tall.GetPixel(56, 32)));
					// (20,2) is blue only if the picture spans the full 64-pixel height.
					Assert.True(tall.GetPixel(32, 32).B > 200 && tall.GetPixel(20, 2).B > 200);
				}
			});
		}

		/// <summary>
		/// The background must be a neutral gray, with all channels equal and within 11 of 128.
		/// </summary>
		private static bool IsGray(Color c) => Math.Abs(c.R - 128) < 12 && c.R == c.G && c.G == c.B;

		[Fact]
		public void Navigate_DoubleClickFolder_GoUp_TypedPath_AndDocumentsLink()
		{
			Directory.CreateDirectory(P("sub"));
			Bmp("sub/x.bmp", 8, 8, Color.Red);
			Run(b =>
			{
				DoubleClick(b, "sub");
				// Opening a folder changes the process's current directory, not only what the list
				// shows.
				Assert.Equal(P("sub"), Directory.GetCurrentDirectory());
				Assert.Equal(P("sub"), b.ToolStripTextBox2.Text);
				Assert.Equal(new[] { "x.bmp" }, Names(b));

				// ToolStripButton2 goes up one level, back to Pics.
				b.ToolStripButton2.PerformClick();
				Assert.Equal(Pics, b.ToolStripTextBox2.Text);
				Assert.Equal(new[] { "sub" }, Names(b));

				b.ToolStripTextBox2.Text = P("sub");
				// A typed path is acted on when the address box loses focus.
				Raise(b.ToolStripTextBox2, "OnLeave", EventArgs.Empty);
				Assert.Equal(new[] { "x.bmp" }, Names(b));

				Click(b.LinkLabel3);
				// LinkLabel3 goes to the documents folder as the VisualBasic file system reports
				// it.
				string documents = Browser.My.MyProject.Computer.FileSystem.SpecialDirectories.MyDocuments;
				Assert.Equal(documents, Directory.GetCurrentDirectory());
				Assert.Equal(documents, b.ToolStripTextBox2.Text);
			});
		}

		[Fact]
		public void TypedPathThatFails_PutsTheBoxBack()
		{
			Bmp("a.bmp", 8, 8, Color.Red);
			Run(b =>
			{
				// A folder that doesn't exist leaves the current directory and the list unchanged,
				// and the box is reset to Pics.
				b.ToolStripTextBox2.Text = P("missing");
				Raise(b.ToolStripTextBox2, "OnLeave", EventArgs.Empty);
				Assert.Equal(Pics, b.ToolStripTextBox2.Text);
				Assert.Equal(Pics, Directory.GetCurrentDirectory());
				Assert.Equal(new[] { "a.bmp" }, Names(b));
			});
		}

		[Fact]
		public void Computer_ListsVolumes_AndDoubleClickGoesToTheRoot()
		{
			Run(b =>
			{
				// LinkLabel6 replaces the folder listing with the machine's volumes.
				Click(b.LinkLabel6);
				Assert.Equal("Computer", b.ToolStripTextBox2.Text);
				Assert.NotEmpty(Names(b));
				Assert.All(b.ListView1.Items.Cast<ListViewItem>(), i =>
				{
					Assert.Equal("Volumes", i.Group.Header);
					Assert.Equal(i.Index, i.ImageIndex);
				});
				Assert.Equal(b.ListView1.Items.Count, b.ImageList1.Images.Count);

				// The root volume is found by its Tag filename "/". Selecting it shows a size in
				// MB.
				ListViewItem root = b.ListView1.Items.Cast<ListViewItem>().First(i => ((SomeDirInfo)i.Tag).filename == "/");
				root.Selected = true;
				Assert.EndsWith(" MB", b.Label4.Text);
				DoubleClick(b, root.Text);
				Assert.Equal("/", Directory.GetCurrentDirectory());
				Assert.Equal("/", b.ToolStripTextBox2.Text);
				// The root's listing is expected to include tmp.
				Assert.Contains("tmp", Names(b));

				// Going up at a drive root lists the volumes again.
				b.ToolStripTextBox2.Text = "C:\\";
				b.ToolStripButton2.PerformClick();
				Assert.Equal("Computer", b.ToolStripTextBox2.Text);
				Assert.Equal("Volumes", b.ListView1.Items[0].Group.Header);
			});
		}

		[Fact]
		public void Favorites_AddSurvivesARestart_AndClickNavigates()
		{
			Directory.CreateDirectory(P("sub"));
			Run(b =>
			{
				// Two fixed entries come first, so the first favourite added is entry 2.
				Assert.Equal(2, b.ToolStripDropDownButton.DropDownItems.Count);
				DoubleClick(b, "sub");
				b.AddCurrentPathAsFavorite.PerformClick();
				Assert.Equal(P("sub"), b.ToolStripDropDownButton.DropDownItems[2].Text);
			});
			// The favourites file sits in the host temp folder, which outlives the first browser,
			// so the second browser reads it back.
			Assert.True(File.Exists(Path.Combine(Host, "Vbrowse.fav")));
			// The first session left the process in sub, so Pics is made current again before the
			// second one starts.
			Directory.SetCurrentDirectory(Pics);
			Run(b =>
			{
				ToolStripItem entry = b.ToolStripDropDownButton.DropDownItems[2];
				Assert.Equal(P("sub"), entry.Text);
				Assert.Equal(3, b.ToolStripDropDownButton.DropDownItems.Count);
				// Clicking the entry goes to its folder and shows that folder's path in the box.
				Raise(b.ToolStripDropDownButton, "OnDropDownItemClicked", new ToolStripItemClickedEventArgs(entry));
				Assert.Equal(P("sub"), Directory.GetCurrentDirectory());
				Assert.Equal(P("sub"), b.ToolStripTextBox2.Text);
			});
		}

		[Fact]
		public void View_ModesGroupsRefreshAndF5()
		{
			Run(b =>
			{
				b.SmallIconToolStripMenuItem1.PerformClick();
				Assert.Equal(View.SmallIcon, b.ListView1.View);
				b.TileToolStripMenuItem.PerformClick();
				Assert.Equal(View.Tile, b.ListView1.View);
				// The split item selects List view.
				b.SplitToolStripMenuItem.PerformClick();
				Assert.Equal(View.List, b.ListView1.View);
				b.LargeIconToolStripMenuItem1.PerformClick();
				Assert.Equal(View.LargeIcon, b.ListView1.View);

				// The first click hides groups. a.bmp is made while they are off, and the second
				// click shows them and relists, so a.bmp appears in its Bmp group.
				b.ShowGroupsToolStripMenuItem1.PerformClick();
				Assert.False(b.ListView1.ShowGroups);
				Bmp("a.bmp", 8, 8, Color.Red);
				b.ShowGroupsToolStripMenuItem1.PerformClick();
				Assert.True(b.ListView1.ShowGroups);
				Assert.Equal("Bmp", Item(b, "a.bmp").Group.Header);

				Bmp("b.bmp", 8, 8, Color.Red);
				// ToolStripMenuItem1 relists the folder, so b.bmp appears.
				b.ToolStripMenuItem1.PerformClick();
				Assert.Contains("b.bmp", Names(b));

				Bmp("c.bmp", 8, 8, Color.Red);
				Raise(b.ListView1, "OnKeyUp", new KeyEventArgs(Keys.F5));
				Assert.Contains("c.bmp", Names(b));
			});
		}

		[Fact]
		public void SidePanels_HeaderClicksCollapseAndExpand_AndHeadersPaintInHostColours()
		{
			Run(b =>
			{
				// A header click flips its Tag between - and + and sets its row to 32 when folded
				// or 126 when open. Label1 owns row 0 and Label3 row 2, and each folds on its own.
				Raise(b.Label1, "OnClick", EventArgs.Empty);
				Assert.Equal("+", b.Label1.Tag);
				Assert.Equal(32f, b.TableLayoutPanel1.RowStyles[0].Height);
				Raise(b.Label3, "OnClick", EventArgs.Empty);
				Assert.Equal(32f, b.TableLayoutPanel1.RowStyles[2].Height);
				Raise(b.Label1, "OnClick", EventArgs.Empty);
				Assert.Equal("-", b.Label1.Tag);
				Assert.Equal(126f, b.TableLayoutPanel1.RowStyles[0].Height);

				using (Bitmap header = new Bitmap(b.Label2.Width, b.Label2.Height))
				{
					// The header is drawn to a bitmap, and a pixel near its right edge must match
					// the host background.
					b.Label2.DrawToBitmap(header, new Rectangle(0, 0, header.Width, header.Height));
					Assert.Equal(HostBackground.ToArgb(), header.GetPixel(header.Width - 4, 2).ToArgb());
				}
			});
		}

		[Fact]
		public void Drop_MovesIntoTheCurrentFolder_AndAMoveDroppedElsewhereLeavesTheView()
		{
			string outside = Path.Combine(Root, "out.bmp");
			Bmp("a.bmp", 8, 8, Color.Red);
			Run(b =>
			{
				// The path is relative to Pics, so the file is made in Root, outside the listed
				// folder.
				Bmp("../out.bmp", 8, 8, Color.Red);
				// A drop on empty space with no keys held moves the file into the current folder
				// and lists it.
				Drop(b, null, 0, outside);
				Assert.False(File.Exists(outside));
				Assert.True(File.Exists(P("out.bmp")));
				Assert.Contains("out.bmp", Names(b));

				Item(b, "a.bmp").Selected = true;
				// This is a move drag of the selection that left the list and ended in a drop;
				// a.bmp is then expected to leave the view.
				Raise(b.ListView1, "OnDragLeave", EventArgs.Empty);
				Raise(b.ListView1, "OnGiveFeedback", new GiveFeedbackEventArgs(DragDropEffects.Move, false));
				Raise(b.ListView1, "OnQueryContinueDrag", new QueryContinueDragEventArgs(0, false, DragAction.Drop));
				Assert.DoesNotContain("a.bmp", Names(b));
			});
		}

		[Fact]
		public void Drop_OnAFolderItem_CopiesWithCtrl_AndMovesWithout()
		{
			Directory.CreateDirectory(P("sub"));
			string copied = Path.Combine(Root, "c.bmp"), moved = Path.Combine(Root, "m.bmp");
			Run(b =>
			{
				Bmp("../c.bmp", 8, 8, Color.Red);
				Bmp("../m.bmp", 8, 8, Color.Red);
				// Key state 8 is the Ctrl bit, so this drop onto sub copies the file; 0 moves it.
				Drop(b, "sub", 8, copied);
				Assert.True(File.Exists(copied));
				Assert.True(File.Exists(P("sub/c.bmp")));
				Drop(b, "sub", 0, moved);
				Assert.False(File.Exists(moved));
				Assert.True(File.Exists(P("sub/m.bmp")));
			});
		}

		// Drags paths over the list, onto the named item or onto empty space, then drops them.
		private static void Drop(Browser.VisualBrowser b, string onto, int keyState, params string[] paths)
		{
			// Empty space is a point 10 pixels in from the list's bottom-right corner; an item is
			// hit at the centre of its bounds.
			Rectangle r = onto == null ? new Rectangle(b.ListView1.Width - 10, b.ListView1.Height - 10, 1, 1) : Item(b, onto).Bounds;
			// Drag events carry screen coordinates, so the point is converted from list
			// coordinates.
			Point p = b.ListView1.PointToScreen(new Point(r.X + r.Width / 2, r.Y + r.Height / 2));
			// Copy and move are both allowed, so only the key state chooses between them.
			DragEventArgs e = new DragEventArgs(new DataObject(DataFormats.FileDrop, paths), keyState, p.X, p.Y, DragDropEffects.Copy | DragDropEffects.Move, DragDropEffects.None);
			// The events are raised in the order a real drag sends them: enter, over, then drop.
			Raise(b.ListView1, "OnDragEnter", e);
			Raise(b.ListView1, "OnDragOver", e);
			Raise(b.ListView1, "OnDragDrop", e);
		}

		[Fact]
		public void OpenInHost_HandsTheFullPath_AndCloses()
		{
			Bmp("a.bmp", 8, 8, Color.Red);
			// The host class prints the path it is asked to load, so the console is captured to
			// read that path.
			TextWriter console = Console.Out;
			StringWriter output = new StringWriter();
			Console.SetOut(output);
			try
			{
				Run(b =>
				{
					DoubleClick(b, "a.bmp");
					// Handing the image to the host closes the browser.
					Assert.True(b.IsDisposed);
				});
			}
			finally
			{
				Console.SetOut(console);
			}
			// The path is expected as Pics, a backslash, then the file name.
			Assert.Equal(Pics + "\\a.bmp", output.ToString().Trim());
		}
	}
}
