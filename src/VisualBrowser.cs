/*
 * Implements a folder and volume browser window that lists the subfolders and image files of the
 * process's current folder with cached thumbnails, and hands a double-clicked image to a
 * late-bound host object created at load. Navigation changes the current directory and then calls
 * PopulateFolder, or calls PopulateVolumes for the drive list. The BrowseVolumes flag records
 * which of the two filled the list, so refresh, F5 and drag and drop know which one to repeat.
 * Each list item carries a SomeDirInfo in its Tag whose attribute field (0 volume, 1 folder, 2
 * image) decides what selection and double-click do. Thumbnails live as flat files in a VThumbs
 * folder under the host's temp folder, and favorites are kept in a binary file beside it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Dogwaffle.Targa;

namespace Browser
{
	public partial class VisualBrowser : System.Windows.Forms.Form
	{
		/// <summary>
		/// Colors read from the host's interface pens in Form1_Load. The foreground color is also
		/// the text color of the hand-painted section headers, whose background comes from the
		/// form's BackColor, which Load sets to DogwaffleBackgroundColor.
		/// </summary>
		public Color DogwaffleBackgroundColor;
		public Color dogwaffleforgroundcolor;

		/// <summary>
		/// Per-item record kept boxed in ListViewItem.Tag. attribute is 0 for a volume, 1 for a
		/// folder and 2 for an image file, and filename holds the volume root or a name relative to
		/// the current folder. Because the Tag holds a boxed copy, changing a field means unboxing
		/// it, editing it and storing it back, as ListView1_AfterLabelEdit does.
		/// </summary>
		public struct SomeDirInfo
		{
			public int attribute;
			public string filename;
			public string volume;
			public long volumesize;
			public bool RefreshThumb;
		}

		/// <summary>
		/// Plus and minus glyphs drawn by the Label Paint handlers. They are set in Form1_Load, so
		/// those handlers rely on Load having run before the first paint.
		/// </summary>
		private Bitmap MinusBitmap;
		private Bitmap Plusbitmap;

        /// <summary>
        /// Load and Resize are hooked before InitializeComponent. The control event handlers are
        /// attached by the designer property setters when InitializeComponent assigns each control.
        /// </summary>
        public VisualBrowser()
        {
            Load += new EventHandler(Form1_Load);
            Resize += new EventHandler(Form1_Resize);

            RefreshTheThumbs = false;
            InitializeComponent();
        }

		/// <summary>
		/// Late-bound host object created in Form1_Load. The thumbnail and favorites methods ask it
		/// for the temp folder, so they need Load to have run first.
		/// </summary>
		public object dogwaffle;

		/// <summary>
		/// Order matters here. The glyphs and the host object are set up first, then the thumbnail
		/// folder is ensured and the colors applied. The row heights are captured while the rows
		/// still have their designer sizes, and only then are the favorites and the current folder
		/// listed.
		/// </summary>
		private void Form1_Load(object sender, System.EventArgs e)
		{
			MinusBitmap = (Bitmap)PictureBox11.Image;
			MinusBitmap.MakeTransparent();
			Plusbitmap = (Bitmap)PictureBox10.Image;
			Plusbitmap.MakeTransparent();

			// Creates the host COM object by its ProgID, and every call to it below goes through
			// NewLateBinding.
			dogwaffle = Interaction.CreateObject("Dogwaffle.Dogwaffle_Class");

			int red = 0, green = 0, blue = 0, background = 0, forground = 0;
			object[] args;
			bool[] copyBack;
			string tempdir = Conversions.ToString(NewLateBinding.LateGet(dogwaffle, null, "dog_GetTempDir", new object[0], null, null, null));
			// Thumbnails go into a VThumbs subfolder of the host's temp folder, and ThumbExists,
			// LoadThumb, SaveThumb and DeleteThumb append the same suffix. A failure to create the
			// folder is only reported, so listing still goes ahead and each thumbnail save fails
			// silently.
			tempdir = tempdir + "\\VThumbs\\";
			if (!My.MyProject.Computer.FileSystem.DirectoryExists(tempdir))
			{
				try
				{
					My.MyProject.Computer.FileSystem.CreateDirectory(tempdir);
				}
				catch (Exception ex)
				{
					Interaction.MsgBox("Couldnt' create temp folder");
				}
			}
			// The text pen is turned into RGB by a call whose last three arguments are ByRef.
			// copyBack asks NewLateBinding to write the changed ByRef values back into args, and
			// each flag is checked before its channel is read. red, green and blue are reused by
			// the background call below, so that call starts from these values.
			forground = Conversions.ToInteger(NewLateBinding.LateGet(dogwaffle, null, "Dog_GetInterfacePen", new object[] { "text" }, null, null, null));
			args = new object[] { forground, red, green, blue };
			copyBack = new bool[] { true, true, true, true };
			NewLateBinding.LateCall(dogwaffle, null, "Dog_ColorToRGB", args, null, null, copyBack, true);
			if (copyBack[1]) red = Conversions.ToInteger(args[1]);
			if (copyBack[2]) green = Conversions.ToInteger(args[2]);
			if (copyBack[3]) blue = Conversions.ToInteger(args[3]);
			dogwaffleforgroundcolor = Color.FromArgb(red, green, blue);
			LinkLabel1.ForeColor = dogwaffleforgroundcolor;
			LinkLabel2.ForeColor = dogwaffleforgroundcolor;
			LinkLabel3.ForeColor = dogwaffleforgroundcolor;
			LinkLabel4.ForeColor = dogwaffleforgroundcolor;
			LinkLabel5.ForeColor = dogwaffleforgroundcolor;
			LinkLabel6.ForeColor = dogwaffleforgroundcolor;
			LinkLabel7.ForeColor = dogwaffleforgroundcolor;
			LinkLabel1.LinkColor = dogwaffleforgroundcolor;
			LinkLabel2.LinkColor = dogwaffleforgroundcolor;
			LinkLabel3.LinkColor = dogwaffleforgroundcolor;
			LinkLabel4.LinkColor = dogwaffleforgroundcolor;
			LinkLabel5.LinkColor = dogwaffleforgroundcolor;
			LinkLabel6.LinkColor = dogwaffleforgroundcolor;
			LinkLabel7.LinkColor = dogwaffleforgroundcolor;
			Label1.ForeColor = dogwaffleforgroundcolor;
			Label2.ForeColor = dogwaffleforgroundcolor;
			Label3.ForeColor = dogwaffleforgroundcolor;
			Label4.ForeColor = dogwaffleforgroundcolor;
			// The background pen is converted the same way, and the result colors the form, the
			// side panels, the headers and the top tool strip panel.
			background = Conversions.ToInteger(NewLateBinding.LateGet(dogwaffle, null, "Dog_GetInterfacePen", new object[] { "background" }, null, null, null));
			args = new object[] { background, red, green, blue };
			copyBack = new bool[] { true, true, true, true };
			NewLateBinding.LateCall(dogwaffle, null, "Dog_ColorToRGB", args, null, null, copyBack, true);
			if (copyBack[1]) red = Conversions.ToInteger(args[1]);
			if (copyBack[2]) green = Conversions.ToInteger(args[2]);
			if (copyBack[3]) blue = Conversions.ToInteger(args[3]);
			DogwaffleBackgroundColor = Color.FromArgb(red, green, blue);
			BackColor = DogwaffleBackgroundColor;

			TableLayoutPanel1.BackColor = DogwaffleBackgroundColor;
			Panel1.BackColor = DogwaffleBackgroundColor;
			Panel2.BackColor = DogwaffleBackgroundColor;
			Panel3.BackColor = DogwaffleBackgroundColor;
			Label1.BackColor = DogwaffleBackgroundColor;
			Label2.BackColor = DogwaffleBackgroundColor;
			Label3.BackColor = DogwaffleBackgroundColor;
			PictureBox2.BackColor = DogwaffleBackgroundColor;
			ToolStripContainer1.TopToolStripPanel.BackColor = DogwaffleBackgroundColor;

			// Tile view uses tiles 160 wide and 100 high.
			ListView1.TileSize = new Size(160, 100);

			// Captures the designer row heights (126, 148 and 123) as the expanded sizes that
			// Label1_Click, Label2_Click and Label3_Click animate back to. They must be read
			// before any section collapses, since collapsing changes the RowStyles heights.
			Panel1Height = (int) System.Math.Round(this.TableLayoutPanel1.RowStyles[0].Height);
			Panel2Height = (int) System.Math.Round(this.TableLayoutPanel1.RowStyles[1].Height);
			Panel3height = (int) System.Math.Round(this.TableLayoutPanel1.RowStyles[2].Height);
			// The path box starts at the process's current folder, which is also the folder
			// PopulateFolder lists.
			ToolStripTextBox2.Text = System.IO.Directory.GetCurrentDirectory();

			populateFavorites();
			PopulateFolder();
		}

		/// <summary>
		/// Rebuilds the list from the current directory in two passes with FileSystem.Dir: first
		/// the folders, then the files with a supported image extension. Item index i doubles as
		/// the image index, so each added item gets exactly one image in each image list, in the
		/// same order. An item without its image, or an image without its item, would make later
		/// icons show the wrong picture. Dir() continues the last Dir(pattern) enumeration, so
		/// nothing called inside either loop may call Dir with a pattern.
		/// </summary>
		public void PopulateFolder()
		{
			BrowseVolumes = false;

			int imagesize = ImageList1.ImageSize.Width;
			long progress;
			string File;
			Graphics g;
			int nw;
			int nh;
			int dx;
			int dy;
			// One scratch bitmap is reused for every file. Each image list is handed a copy of it,
			// so the bitmap can be redrawn for the next file.
			Bitmap MyBitmap = new Bitmap(imagesize, imagesize);
			Image ImageFromList;
			Image thumb;

			g = Graphics.FromImage(MyBitmap);
			g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

			// Clearing the image lists together with the items resets both indexes to zero.
			ListView1.Clear();
			ImageList1.Images.Clear();
			ImageList2.Images.Clear();
			this.Cursor = Cursors.AppStarting;

			// With FileAttribute.Directory this pattern also returns files, so each entry's
			// attributes are tested and only those equal to Directory are added.
			File = FileSystem.Dir("*", FileAttribute.Directory);
			ListView1.BeginUpdate();
			SomeDirInfo MyDirInfo = default(SomeDirInfo);
			int i = 0;
			while (File != null && File != "")
			{
				if (FileSystem.GetAttr(File) == FileAttribute.Directory)
				{
					ImageList1.Images.Add(PictureBox1.Image);
					ImageList2.Images.Add(PictureBox1.Image);
					ListView1.Items.Add(File, i);
					// Group indexes follow the order the designer adds the groups: 0 Folders, 1
					// Bmp, 2 Gif, 3 Jpg, 4 Xif, 5 Png, 6 Tif, 7 tga, 8 Volumes.
					ListView1.Items[i].Group = ListView1.Groups[0];

					MyDirInfo.filename = File;
					MyDirInfo.attribute = 1;
					MyDirInfo.volume = "";
					MyDirInfo.volumesize = 0L;
					ListView1.Items[i].Tag = MyDirInfo;

					i++;
				}
				File = FileSystem.Dir();
			}
			ListView1.EndUpdate();

			File = FileSystem.Dir("*.*", FileAttribute.Normal);
			progress = 0L;
			ListView1.BeginUpdate();
			while (File != null && File != "")
			{
				// The progress bar only shows activity. The value climbs from 0 to 100 and wraps
				// to 0, with no relation to the number of files.
				ToolStripProgressBar1.Value = (int) progress;
				progress += 1L;
				if (progress > 100L)
					progress = 0L;

				if (LikeOperator.LikeString(Strings.LCase(File), "temptga.tga", CompareMethod.Binary))
				{
					File = FileSystem.Dir();
					continue;
				}
				ToolStripStatusLabel1.Text = File;

				// Names are lowercased before the Like tests, so upper-case extensions match as
				// well.
				if (LikeOperator.LikeString(Strings.LCase(File), "*.jpg", CompareMethod.Binary) | LikeOperator.LikeString(Strings.LCase(File), "*.bmp", CompareMethod.Binary) | LikeOperator.LikeString(Strings.LCase(File), "*.tif", CompareMethod.Binary) | LikeOperator.LikeString(Strings.LCase(File), "*.xif", CompareMethod.Binary) | LikeOperator.LikeString(Strings.LCase(File), "*.gif", CompareMethod.Binary) | LikeOperator.LikeString(Strings.LCase(File), "*.png", CompareMethod.Binary) | LikeOperator.LikeString(Strings.LCase(File), "*.tga", CompareMethod.Binary))
				{
					// A cached thumbnail is stretched over the whole square, overwriting the
					// scratch bitmap. Otherwise the image is loaded and scaled, and the result is
					// saved as the new cache entry.
					if (ThumbExists(File))
					{
						MyDirInfo.RefreshThumb = false;
						thumb = LoadThumb(File);
						g.DrawImage(thumb, 0, 0, imagesize, imagesize);
						// Disposing releases the lock that Image.FromFile holds on the cache file.
						thumb.Dispose();
					}
					else
					{
						try
						{
							ImageFromList = LoadFromFile(File);
						}
						catch (Exception ex)
						{
							// An unreadable file gets a copy of the placeholder picture, which is
							// then scaled and cached like any other image.
							ImageFromList = new Bitmap(CantLoadImage.Image);
						}
						try
						{
							// Gray fills the bars left by the aspect-preserving fit. The longer
							// side is scaled to imagesize and the other side is centred. With
							// imagesize 64, a 200 by 100 image gives nw 64, nh round(100/200*64) =
							// 32 and dy round(32 - 16) = 16, so it is drawn at (0, 16, 64, 32). A
							// 100 by 200 image is drawn at (16, 0, 32, 64), and a square image
							// takes the else branch.
							g.Clear(Color.Gray);
							if (ImageFromList.Width > ImageFromList.Height)
							{
								nw = imagesize;
								nh = (int) System.Math.Round((double)ImageFromList.Height / ImageFromList.Width * imagesize);
								dy = (int) System.Math.Round(imagesize / 2d - nh / 2d);
								g.DrawImage(ImageFromList, 0, dy, nw, nh);
							}
							else
							{
								nh = imagesize;
								nw = (int) System.Math.Round((double)ImageFromList.Width / ImageFromList.Height * imagesize);
								dx = (int) System.Math.Round(imagesize / 2d - nw / 2d);
								g.DrawImage(ImageFromList, dx, 0, nw, nh);
							}
							// The thumbnail is saved before the source image is disposed.
							SaveThumb(File, MyBitmap);
							ImageFromList.Dispose();
							ImageFromList = null;
						}
						catch (Exception ex)
						{
						}
					}

					// Each ImageList scales the copy it gets to its own ImageSize: 64 by 64 for
					// large icons and 40 by 40 for small ones.
					ImageList1.Images.Add(new Bitmap(MyBitmap));
					ImageList2.Images.Add(new Bitmap(MyBitmap));
					ListView1.Items.Add(File, i);
					// A name ends in only one extension, so at most one of these tests matches and
					// picks the item's group.
					if (LikeOperator.LikeString(Strings.LCase(File), "*.bmp", CompareMethod.Binary))
						ListView1.Items[i].Group = ListView1.Groups[1];
					if (LikeOperator.LikeString(Strings.LCase(File), "*.gif", CompareMethod.Binary))
						ListView1.Items[i].Group = ListView1.Groups[2];
					if (LikeOperator.LikeString(Strings.LCase(File), "*.jpg", CompareMethod.Binary))
						ListView1.Items[i].Group = ListView1.Groups[3];
					if (LikeOperator.LikeString(Strings.LCase(File), "*.xif", CompareMethod.Binary))
						ListView1.Items[i].Group = ListView1.Groups[4];
					if (LikeOperator.LikeString(Strings.LCase(File), "*.png", CompareMethod.Binary))
						ListView1.Items[i].Group = ListView1.Groups[5];
					if (LikeOperator.LikeString(Strings.LCase(File), "*.tif", CompareMethod.Binary))
						ListView1.Items[i].Group = ListView1.Groups[6];
					if (LikeOperator.LikeString(Strings.LCase(File), "*.tga", CompareMethod.Binary))
						ListView1.Items[i].Group = ListView1.Groups[7];
					// attribute 2 marks an image file for ListView1_SelectedIndexChanged and
					// ListView1_MouseDoubleClick.
					MyDirInfo.filename = File;
					MyDirInfo.attribute = 2;
					MyDirInfo.volume = "";
					MyDirInfo.volumesize = 0L;
					ListView1.Items[i].Tag = MyDirInfo;

					i++;
				}
				File = FileSystem.Dir();
			}
			ListView1.EndUpdate();
			ListView1.Refresh();
			ListView1.EndUpdate();
			ToolStripProgressBar1.Value = 0;
			ToolStripStatusLabel1.Text = "";
			this.Cursor = Cursors.Default;
			g.Dispose();
			MyBitmap.Dispose();
		}

		/// <summary>
		/// Reports whether a cached thumbnail exists for a file of the current folder. While
		/// RefreshTheThumbs is set it reports none, so PopulateFolder rebuilds and overwrites every
		/// thumbnail. If the temp-folder lookup throws, tempdir stays empty and the path starts
		/// with \VThumbs\.
		/// </summary>
		private bool ThumbExists(string filename)
		{
			if (RefreshTheThumbs)
			{
				return false;
			}
			string tempdir = "";
			try
			{
				tempdir = Conversions.ToString(NewLateBinding.LateGet(dogwaffle, null, "Dog_GetTempDir", new object[0], null, null, null));
			}
			catch (Exception ex)
			{
			}
			tempdir = tempdir + "\\VThumbs\\";
			// Thumbnail cache key: current folder plus file name with ':', '\' and '/' turned into
			// '_', so every folder gets its own flat file in VThumbs. For example, C:\Pics\a.jpg
			// becomes VThumbs\C__Pics_a.jpg. LoadThumb, SaveThumb and DeleteThumb build the same
			// key, so a change here must be made in all four.
			string FileDir = System.IO.Directory.GetCurrentDirectory() + "\\";
			FileDir = FileDir.Replace(":", "_");
			FileDir = FileDir.Replace("\\", "_");
			FileDir = FileDir.Replace("/", "_");
			filename = filename.Replace(":", "_");
			filename = filename.Replace("\\", "_");
			filename = filename.Replace("/", "_");
			filename = tempdir + FileDir + filename;
			if (My.MyProject.Computer.FileSystem.FileExists(filename))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Opens the cached thumbnail for a file of the current folder, using the same key as
		/// ThumbExists. The caller must dispose the image it gets back.
		/// </summary>
		public Image LoadThumb(string filename)
		{
			string tempdir = Conversions.ToString(NewLateBinding.LateGet(dogwaffle, null, "Dog_GetTempDir", new object[0], null, null, null));
			tempdir = tempdir + "\\VThumbs\\";
			string FileDir = System.IO.Directory.GetCurrentDirectory() + "\\";
			FileDir = FileDir.Replace(":", "_");
			FileDir = FileDir.Replace("\\", "_");
			FileDir = FileDir.Replace("/", "_");
			filename = filename.Replace(":", "_");
			filename = filename.Replace("\\", "_");
			filename = filename.Replace("/", "_");
			filename = tempdir + FileDir + filename;

			// Image.FromFile keeps the cache file locked until the image is disposed, so the
			// caller disposes it right after drawing. System.Drawing is handed '/' for '\', since
			// MONO_IOMAP does not map the paths it opens.
			return Image.FromFile(filename.Replace("\\", "/"));
		}

		/// <summary>
		/// Writes MyImage under the cache key for filename. The data is always in BMP format
		/// although the key keeps the original extension, so the thumbnail of a.jpg is BMP data in
		/// a file ending in .jpg. Image.FromFile in LoadThumb finds the format from the file's
		/// content.
		/// </summary>
		public void SaveThumb(string filename, Image MyImage)
		{
			Graphics g;
			Bitmap bitmap;
			string tempdir = Conversions.ToString(NewLateBinding.LateGet(dogwaffle, null, "Dog_GetTempDir", new object[0], null, null, null));
			tempdir = tempdir + "\\VThumbs\\";
			string FileDir = System.IO.Directory.GetCurrentDirectory() + "\\";
			FileDir = FileDir.Replace(":", "_");
			FileDir = FileDir.Replace("\\", "_");
			FileDir = FileDir.Replace("/", "_");
			filename = filename.Replace(":", "_");
			filename = filename.Replace("\\", "_");
			filename = filename.Replace("/", "_");
			// The thumbnail is saved as a 24-bit RGB bitmap, which drops any alpha channel.
			bitmap = new Bitmap(MyImage.Width, MyImage.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
			// Drawing at (0, 0) onto a bitmap of the same size copies the image at its own size.
			g = Graphics.FromImage(bitmap);
			g.DrawImage(MyImage, 0, 0);
			g.Dispose();

			filename = tempdir + FileDir + filename;
			// A failed save is ignored, so the thumbnail is simply rebuilt the next time this
			// folder is listed. As in LoadThumb, System.Drawing is handed '/' for '\'.
			try
			{
				bitmap.Save(filename.Replace("\\", "/"), System.Drawing.Imaging.ImageFormat.Bmp);
			}
			catch (Exception ex)
			{
			}
			bitmap.Dispose();
		}

		/// <summary>
		/// Removes the cached thumbnail for a name in the current folder. A missing file or a
		/// failed delete is ignored, so it can be called whether or not a thumbnail was ever made.
		/// </summary>
		public void DeleteThumb(string filename)
		{
			string tempdir = Conversions.ToString(NewLateBinding.LateGet(dogwaffle, null, "Dog_GetTempDir", new object[0], null, null, null));
			tempdir = tempdir + "\\VThumbs\\";
			string FileDir = System.IO.Directory.GetCurrentDirectory() + "\\";
			FileDir = FileDir.Replace(":", "_");
			FileDir = FileDir.Replace("\\", "_");
			FileDir = FileDir.Replace("/", "_");
			filename = filename.Replace(":", "_");
			filename = filename.Replace("\\", "_");
			filename = filename.Replace("/", "_");
			filename = tempdir + FileDir + filename;


			try
			{
				FileSystem.Kill(filename);
			}
			catch (Exception ex)
			{
			}
		}

		/// <summary>
		/// Lists each ready drive from DriveInfo.GetDrives in the Volumes group, with the hard
		/// drive picture. The item text is the label plus the root, such as Data (D:\). The Tag
		/// keeps the root in filename, the label in volume, TotalSize in bytes in volumesize, and
		/// attribute 0.
		/// </summary>
		private void PopulateVolumes()
		{
			BrowseVolumes = true;

			int imagesize = ImageList1.ImageSize.Width;

			ListView1.Clear();
			ImageList1.Images.Clear();
			ImageList2.Images.Clear();
			this.Cursor = Cursors.AppStarting;



			string File;
			System.IO.DriveInfo[] MyDrives = System.IO.DriveInfo.GetDrives();
			int i = 0;
			SomeDirInfo MyDirInfo = default(SomeDirInfo);

			foreach (System.IO.DriveInfo d in MyDrives)
			{
				// A drive that is not ready throws on VolumeLabel or TotalSize. Both are read before
				// anything is added, so a drive that fails adds nothing and i stays in step.
				try{
				File = d.VolumeLabel + " (" + d.Name + ")";
				long volumesize = d.TotalSize;
				ImageList1.Images.Add(HardDriveImage.Image);
				ImageList2.Images.Add(HardDriveImage.Image);
				ListView1.Items.Add(File, i);
				ListView1.Items[i].Group = ListView1.Groups[8];

				MyDirInfo.filename = d.Name;
				MyDirInfo.volume = d.VolumeLabel;
				MyDirInfo.volumesize = volumesize;
				MyDirInfo.attribute = 0;
				ListView1.Items[i].Tag = MyDirInfo;

				i++;
				}
				catch(Exception ex)
				{
				}
			}
			this.Cursor = Cursors.Default;
		}

		private void ListView1_DoubleClick(object sender, System.EventArgs e)
		{
		}

		private void ListView1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The Information panel shows the first selected item: its picture and name, with the
			// size of a file, or the label and total size of a volume.
			if (ListView1.SelectedItems.Count == 0)
			{
				Label4.Text = "...";
				PictureBox2.Image = null;
				return;
			}
			ListViewItem item = ListView1.SelectedItems[0];
			// Both populate methods set a Tag on every item; a null Tag is read as the default
			// record.
			SomeDirInfo MyDirInfo = item.Tag == null ? default(SomeDirInfo) : (SomeDirInfo)item.Tag;
			PictureBox2.Image = ImageList1.Images[item.ImageIndex];
			if (MyDirInfo.attribute == 0)
			{
				// volumesize is divided by 1048576 using integer division and formatted with
				// separators, so 2,147,483,648 bytes shows as 2,048 MB.
				Label4.Text = item.Text + "\r\n" + MyDirInfo.volume + "\r\n" + Strings.Format(MyDirInfo.volumesize / 1048576L, "#,0") + " MB";
			}
			else if (MyDirInfo.attribute == 2)
			{
				// FileLen resolves item.Text against the current folder, which is the folder that
				// was listed.
				Label4.Text = item.Text + "\r\n" + Strings.Format(FileSystem.FileLen(item.Text), "#,0") + " bytes";
			}
			else
			{
				Label4.Text = item.Text;
			}
		}

		private void ListView1_AfterLabelEdit(object sender, System.Windows.Forms.LabelEditEventArgs e)
		{
			// This ends the in-place edit that "Rename" starts. A cancelled edit has no label and
			// may come while the list is cleared, so it returns first. If the file or folder can't
			// be renamed on disk, the edit is cancelled, so the list keeps the old name.
			if (string.IsNullOrEmpty(e.Label))
			{
				return;
			}
			// Mono's edit box keeps the Enter that ends the edit as a trailing line break. Such a
			// label is cancelled, so that it doesn't become the item's text, and the name is put
			// there below.
			string newName = e.Label.TrimEnd('\r', '\n');
			e.CancelEdit = newName != e.Label;
			ListViewItem item = ListView1.Items[e.Item];
			string oldName = item.Text;
			if (newName == "" || newName == oldName)
			{
				return;
			}
			try
			{
				FileSystem.Rename(oldName, newName);
			}
			catch (Exception ex)
			{
				e.CancelEdit = true;
				return;
			}
			// The cached thumbnail is keyed by the old name, so it is deleted, and the next
			// listing builds one under the new name. The Tag is unboxed, updated and stored back,
			// so a later double-click enters a renamed folder by its new name.
			DeleteThumb(oldName);
			SomeDirInfo MyDirInfo = (SomeDirInfo)item.Tag;
			MyDirInfo.filename = newName;
			item.Tag = MyDirInfo;
			if (e.CancelEdit)
			{
				item.Text = newName;
			}
		}

		/// <summary>
		/// Copies or moves each dropped path into the folder under the cursor that
		/// ListView1_DragOver recorded, or into the current folder when DropTarget is empty,
		/// keeping the last path segment as the name. The effect decides between copy and move, and
		/// each path's failure is swallowed on its own, so one bad path doesn't stop the rest.
		/// Drops are ignored while volumes are shown.
		/// </summary>
		private void ListView1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (BrowseVolumes)
			{
				return;
			}
			if (!e.Data.GetDataPresent(DataFormats.FileDrop) & !e.Data.GetDataPresent(DataFormats.StringFormat))
				return;

			Microsoft.VisualBasic.FileAttribute FileAttributes;
			// A drop that carries only text keeps this single empty path. GetAttr on it throws and
			// is caught, so nothing is copied, but a Copy drop still rebuilds the list.
			string[] DragedFiles = new string[1];
			DragedFiles[0] = "";
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				DragedFiles = (string[])(e.Data.GetData(DataFormats.FileDrop));
			}

			if (e.Effect == DragDropEffects.Copy)
			{
				int i;
				// UBound gives the last index, so the loop covers every dropped path.
				for (i = 0; i <= Information.UBound(DragedFiles, 1); i++)
				{
					try
					{
						FileAttributes = FileSystem.GetAttr(DragedFiles[i]);
						if ((FileAttributes & FileAttribute.Directory) == FileAttribute.Directory)
						{
							try
							{
								if (DropTarget != "")
								{
									// DropTarget is a folder name relative to the current folder.
									// Dropping C:\x\a.png on the folder Sub copies it to Sub\a.png
									// inside the current folder.
									My.MyProject.Computer.FileSystem.CopyDirectory(DragedFiles[i], DropTarget + "\\" + System.IO.Path.GetFileName(DragedFiles[i]));
								}
								else
								{
									My.MyProject.Computer.FileSystem.CopyDirectory(DragedFiles[i], System.IO.Path.GetFileName(DragedFiles[i]));
								}
							}
							catch (Exception ex)
							{
							}
						}
						else
						{
							try
							{
								if (DropTarget != "")
								{
									My.MyProject.Computer.FileSystem.CopyFile(DragedFiles[i], DropTarget + "\\" + System.IO.Path.GetFileName(DragedFiles[i]));
								}
								else
								{
									My.MyProject.Computer.FileSystem.CopyFile(DragedFiles[i], System.IO.Path.GetFileName(DragedFiles[i]));
								}
							}
							catch (Exception ex)
							{
							}
						}
					}
					catch (Exception ex)
					{
					}
				}

				// The folder is listed again so the copied entries appear.
				PopulateFolder();
			}
			if (e.Effect == DragDropEffects.Move)
			{
				int i;
				for (i = 0; i <= Information.UBound(DragedFiles, 1); i++)
				{
					try
					{
						FileAttributes = FileSystem.GetAttr(DragedFiles[i]);
						if ((FileAttributes & FileAttribute.Directory) == FileAttribute.Directory)
						{
							try
							{
								if (DropTarget != "")
								{
									My.MyProject.Computer.FileSystem.MoveDirectory(DragedFiles[i], DropTarget + "\\" + System.IO.Path.GetFileName(DragedFiles[i]));
								}
								else
								{
									My.MyProject.Computer.FileSystem.MoveDirectory(DragedFiles[i], System.IO.Path.GetFileName(DragedFiles[i]));
								}
							}
							catch (Exception ex)
							{
							}
						}
						else
						{
							try
							{
								if (DropTarget != "")
								{
									My.MyProject.Computer.FileSystem.MoveFile(DragedFiles[i], DropTarget + "\\" + System.IO.Path.GetFileName(DragedFiles[i]));
								}
								else
								{
									My.MyProject.Computer.FileSystem.MoveFile(DragedFiles[i], System.IO.Path.GetFileName(DragedFiles[i]));
								}
							}
							catch (Exception ex)
							{
							}
						}
					}
					catch (Exception ex)
					{
					}
				}

				PopulateFolder();
			}
		}

		/// <summary>
		/// Clears the off-list flag, so a drag that left the list and came back doesn't make
		/// QueryContinueDrag remove items. Only file drops are accepted.
		/// </summary>
		private void ListView1_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			DragedOffControll = false;
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				e.Effect = DragDropEffects.Copy | DragDropEffects.Move;
            }
			else
			{
                e.Effect = DragDropEffects.None;
			}
		}

		private void ListView1_DragLeave(object sender, System.EventArgs e)
		{
			DragedOffControll = true;
		}

		/// <summary>
		/// Chooses the drop folder under the cursor on every move. DropTarget is cleared first, so
		/// moving off a folder falls back to the current folder. An item whose attributes can't be
		/// read is treated as not being a folder.
		/// </summary>
		private void ListView1_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
		{
			ListViewItem item;
            Point cp;
			cp = this.ListView1.PointToClient(new Point(e.X, e.Y));
			item = this.ListView1.GetItemAt(cp.X, cp.Y);

			DropTarget = "";
			if (item != null)
			{
				try
				{
					if ((FileSystem.GetAttr(item.Text) & FileAttribute.Directory) == FileAttribute.Directory)
					{
						DropTarget = item.Text;
						item.Focused = true;
						item.EnsureVisible();
					}
				}
				catch (Exception ex)
				{
				}
			}

			// The effect is recomputed on each DragOver, so a change in those KeyState bits during
			// the drag switches between Move and Copy.
			e.Effect = DragDropEffects.Move;
			if ((e.KeyState & 8) == 8 | (e.KeyState & 2) == 2)
			{
				e.Effect = DragDropEffects.Copy;
            }
        }

		/// <summary>
		/// Keeps the latest effect of a drag started from this list, which
		/// ListView1_QueryContinueDrag reads when the drop lands somewhere else.
		/// </summary>
		private void ListView1_GiveFeedback(object sender, System.Windows.Forms.GiveFeedbackEventArgs e)
		{
			lasteffect = e.Effect;
		}

		private void ListView1_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
		{
			int i;
            DataObject dataObj;
			// Selects the dragged item again, since a press on a selected item may have unselected it.
			((ListViewItem)e.Item).Selected = true;
			string[] DragedFiles = new string[ListView1.SelectedItems.Count];
			for (i = 0; i <= ListView1.SelectedItems.Count - 1; i++)
			{
				DragedFiles[i] = ListView1.SelectedItems[i].Text;
				// Paths are made absolute against the current folder, so a drop target in another
				// window gets full paths.
				DragedFiles[i] = FileSystem.CurDir() + "\\" + DragedFiles[i];
			}
			dataObj = new DataObject(DataFormats.FileDrop, DragedFiles);
			// Ends an in-place edit that the press on a selected item opened, before the drag starts.
			ListView1.Focus();
			// DoDragDrop blocks until the drop ends, and GiveFeedback and QueryContinueDrag run
			// while it waits.
			ListView1.DoDragDrop(dataObj, DragDropEffects.Copy | DragDropEffects.Move);
		}

		private void ListView1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{

		}

		/// <summary>
		/// Delete opens the delete dialog. F5 repeats whichever listing is shown, as BrowseVolumes
		/// records.
		/// </summary>
		private void ListView1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				MultiDelete();
			}
			if (e.KeyCode == Keys.F5)
			{
				if (BrowseVolumes)
				{
					PopulateVolumes();
				}
				else
				{
					PopulateFolder();
				}
			}
		}

		/// <summary>
		/// Acts on the first selected item according to its Tag. A volume or a folder becomes the
		/// current directory and is listed; an image is passed to the host by its full path and the
		/// browser closes. It reads SelectedItems[0], so it relies on the double-click having
		/// selected an item. A failed ChDir only shows a message, and the unchanged current folder
		/// is then listed again.
		/// </summary>
		private void ListView1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			object tag = ListView1.SelectedItems[0].Tag;
			SomeDirInfo MyDirInfo = tag == null ? default(SomeDirInfo) : (SomeDirInfo)tag;
			string MyFileName = MyDirInfo.filename;
			if (MyDirInfo.attribute == 0)
			{
				try
				{
					// filename is the volume's root path, so the listing starts at the top of the
					// volume.
					FileSystem.ChDir(MyFileName);
				}
				catch (Exception ex)
				{
					Interaction.MsgBox("Can't change volumes.");
				}
				ToolStripTextBox2.Text = Directory.GetCurrentDirectory();
				PopulateFolder();
            }
			else if (MyDirInfo.attribute == 1)
			{
				try
				{
					FileSystem.ChDir(MyFileName);
				}
				catch (Exception ex)
				{
					Interaction.MsgBox("The folder doesn't exist");
				}
				ToolStripTextBox2.Text = Directory.GetCurrentDirectory();
				PopulateFolder();
			}
			else if (MyDirInfo.attribute == 2)
			{
				try
				{
					MyFileName = ListView1.SelectedItems[0].Text;
					MyFileName = Directory.GetCurrentDirectory() + "\\" + MyFileName;
					// If the late call throws, Close is skipped and a message is shown.
					WindowState = FormWindowState.Minimized;
					NewLateBinding.LateCall(dogwaffle, null, "Dog_Load_IM", new object[] { MyFileName }, null, null, new bool[] { true }, true);
					this.Close();

				}
				catch (Exception ex)
				{
					Interaction.MsgBox("couldn't load image");
				}
			}
		}

		private void ListView1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{

		}

		/// <summary>
		/// When a move ends outside the list, the moved entries are removed from the list without a
		/// rescan. Removal runs from the last selected index down, because each removal shortens
		/// SelectedItems.
		/// </summary>
		private void ListView1_QueryContinueDrag(object sender, System.Windows.Forms.QueryContinueDragEventArgs e)
		{
			if ((e.Action == DragAction.Drop) & DragedOffControll & (lasteffect == DragDropEffects.Move))
			{
				for (int i = ListView1.SelectedItems.Count - 1; i >= 0; i--)
				{
					ListView1.Items.Remove(ListView1.SelectedItems[i]);
				}
			}
		}

		private void ToolStripButton2_Click(object sender, System.EventArgs e)
		{

		}

		private void Form1_Resize(object sender, System.EventArgs e)
		{

		}

		private void LargeIconToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			ListView1.View = System.Windows.Forms.View.LargeIcon;
		}

		private void ListToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			ListView1.View = System.Windows.Forms.View.List;
		}

		private void SmallIconToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			ListView1.View = System.Windows.Forms.View.SmallIcon;
		}

		/// <summary>
		/// This item is labelled Tile in the designer and sets Tile view; ListToolStripMenuItem1 is
		/// the one that sets List.
		/// </summary>
		private void ListToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			ListView1.View = System.Windows.Forms.View.Tile;
		}

		private void DetailsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			ListView1.View = System.Windows.Forms.View.Details;
		}

		/// <summary>
		/// Turning groups on rebuilds the folder listing, which assigns each item its group again.
		/// Turning them off only hides the grouping.
		/// </summary>
		private void ShowGroupsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (ShowGroupsToolStripMenuItem.Checked)
			{
				ListView1.ShowGroups = true;
				PopulateFolder();
			}
			else
			{
				ListView1.ShowGroups = false;
			}
		}

		/// <summary>
		/// Each of these shortcut links makes a special folder the current directory, shows it in
		/// the path box and lists it.
		/// </summary>
		private void LinkLabel3_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			string path = My.MyProject.Computer.FileSystem.SpecialDirectories.MyDocuments;
			FileSystem.ChDir(path);
			ToolStripTextBox2.Text = Directory.GetCurrentDirectory();
			PopulateFolder();
		}

		private void LinkLabel4_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			string path = My.MyProject.Computer.FileSystem.SpecialDirectories.Desktop;
			FileSystem.ChDir(path);
			ToolStripTextBox2.Text = Directory.GetCurrentDirectory();
			PopulateFolder();
		}

		private void LinkLabel5_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			string path = My.MyProject.Computer.FileSystem.SpecialDirectories.MyPictures;
			FileSystem.ChDir(path);
			ToolStripTextBox2.Text = Directory.GetCurrentDirectory();
			PopulateFolder();
		}

		private void LinkLabel6_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The text Computer is the marker that ToolStripButton2_Click_1 checks to know the
			// volume list is shown.
			ToolStripTextBox2.Text = "Computer";
			PopulateVolumes();
		}

		private void LinkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// With more than one item selected, the batch dialog is opened; with one, the name is
			// edited in place. A dialog result of OK triggers a rescan.
			if (ListView1.SelectedItems.Count > 1)
			{
				DialogResult result = My.MyProject.Forms.BatchRename.ShowDialog(this);
				if (result == DialogResult.OK)
				{
					PopulateFolder();
				}
			}
			else if (ListView1.SelectedItems.Count == 1)
			{
				// BeginEdit starts the in-place edit whose result ListView1_AfterLabelEdit applies
				// on disk.
				ListView1.SelectedItems[0].BeginEdit();
			}
		}

		/// <summary>
		/// Convert needs at least one selected item. The first one is scrolled into view before the
		/// dialog opens, and OK rescans so that converted files appear.
		/// </summary>
		private void LinkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if (ListView1.SelectedItems.Count == 0)
				return;
			ListView1.SelectedItems[0].EnsureVisible();
			DialogResult result = My.MyProject.Forms.Convert.ShowDialog(this);
			if (result == DialogResult.OK)
			{
				PopulateFolder();
			}
		}

		private void LinkLabel7_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			MultiDelete();
		}


		/// <summary>
		/// Shared by the Delete link and the Delete key. Only an OK from the dialog rescans the
		/// folder.
		/// </summary>
		private void MultiDelete()
		{
			DialogResult result = My.MyProject.Forms.Delete.ShowDialog(this);
			if (result == DialogResult.OK)
			{
				PopulateFolder();
			}
		}

		/// <summary>
		/// Draws the section header by hand. The form's color fills a (w-1) by (h-1) area, the text
		/// goes at (20, 4), and at (2, 4) the plus glyph is drawn when Tag is + (collapsed), or the
		/// minus glyph otherwise. Label2_Paint and Label3_Paint do the same for their labels.
		/// </summary>
		private void Label1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			int w, h;
			w = Label1.Width;
			h = Label1.Height;
			SolidBrush BackBrush = new SolidBrush(this.BackColor), TextBrush = new SolidBrush(dogwaffleforgroundcolor);
			e.Graphics.FillRectangle(BackBrush, 0, 0, w - 1, h - 1);
			e.Graphics.DrawString(Label1.Text, Label1.Font, TextBrush, 20, 4);
			BackBrush.Dispose();
			TextBrush.Dispose();
			if (Operators.ConditionalCompareObjectEqual(Label1.Tag, "+", false))
			{
				e.Graphics.DrawImage(this.Plusbitmap, new Point(2, 4));
			}
			else
			{
				e.Graphics.DrawImage(this.MinusBitmap, new Point(2, 4));
			}
		}

		private void Label2_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			int w, h;
			w = Label2.Width;
			h = Label2.Height;
			SolidBrush BackBrush = new SolidBrush(this.BackColor), TextBrush = new SolidBrush(dogwaffleforgroundcolor);
			e.Graphics.FillRectangle(BackBrush, 0, 0, w - 1, h - 1);
			e.Graphics.DrawString(Label2.Text, Label2.Font, TextBrush, 20, 4);
			BackBrush.Dispose();
			TextBrush.Dispose();
			if (Operators.ConditionalCompareObjectEqual(Label2.Tag, "+", false))
			{
				e.Graphics.DrawImage(this.Plusbitmap, new Point(2, 4));
			}
			else
			{
				e.Graphics.DrawImage(this.MinusBitmap, new Point(2, 4));
			}
		}

		private void Label3_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			int w, h;
			w = Label3.Width;
			h = Label3.Height;
			SolidBrush BackBrush = new SolidBrush(this.BackColor), TextBrush = new SolidBrush(dogwaffleforgroundcolor);
			e.Graphics.FillRectangle(BackBrush, 0, 0, w - 1, h - 1);
			e.Graphics.DrawString(Label3.Text, Label3.Font, TextBrush, 20, 4);
			BackBrush.Dispose();
			TextBrush.Dispose();
			if (Operators.ConditionalCompareObjectEqual(Label3.Tag, "+", false))
			{
				e.Graphics.DrawImage(this.Plusbitmap, new Point(2, 4));
			}
			else
			{
				e.Graphics.DrawImage(this.MinusBitmap, new Point(2, 4));
			}
		}

		/// <summary>
		/// Toggles row 0 between 32 pixels and Panel1Height one pixel at a time, calling
		/// Application.DoEvents so each step is drawn. Starting from 126, collapsing sets 126, 125
		/// and so on down to 32, which is 95 steps. Tag becomes - before expanding and + only after
		/// collapsing ends, and Refresh repaints the glyph.
		/// </summary>
		private void Label1_Click(object sender, System.EventArgs e)
		{
			int i;
			if (Operators.ConditionalCompareObjectEqual(Label1.Tag, "+", false))
			{
				Label1.Tag = "-";
				for (i = 32; i <= Panel1Height; i++)
				{
					this.TableLayoutPanel1.RowStyles[0].Height = i;
					Application.DoEvents();
				}
			}
			else
			{
				for (i = Panel1Height; i >= 32; i--)
				{
					this.TableLayoutPanel1.RowStyles[0].Height = i;
					Application.DoEvents();
				}
				Label1.Tag = "+";
			}
			Label1.Refresh();
		}

		/// <summary>
		/// Goes to the parent folder, and does nothing while the volume list is shown. A path box
		/// matching ?:\ (one character, a colon and a backslash, such as C:\) is a drive root, so
		/// the volume list is shown instead of calling ChDir. Otherwise the box takes the new
		/// current folder from CurDir.
		/// </summary>
		private void ToolStripButton2_Click_1(object sender, System.EventArgs e)
		{
			if (ToolStripTextBox2.Text == "Computer")
			{
				return;
			}
			if (LikeOperator.LikeString(ToolStripTextBox2.Text, "?:\\", CompareMethod.Binary))
			{
				ToolStripTextBox2.Text = "Computer";
				PopulateVolumes();
				return;
			}

			FileSystem.ChDir("..");
			ToolStripTextBox2.Text = FileSystem.CurDir();
			PopulateFolder();
		}

		private void LargeIconToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			ListView1.View = System.Windows.Forms.View.LargeIcon;
		}

		private void SmallIconToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			ListView1.View = System.Windows.Forms.View.SmallIcon;
		}

		private void TileToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			ListView1.View = System.Windows.Forms.View.Tile;
		}

		/// <summary>
		/// This item is labelled List in the designer, so it sets List view.
		/// </summary>
		private void SplitToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			ListView1.View = System.Windows.Forms.View.List;
		}

		private void ShowGroupsToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			if (ShowGroupsToolStripMenuItem1.Checked)
			{
				ListView1.ShowGroups = true;
				PopulateFolder();
			}
			else
			{
				ListView1.ShowGroups = false;
			}
		}

		private void FileSystemWatcher1_Changed(object sender, System.IO.FileSystemEventArgs e)
		{

		}

		/// <summary>
		/// Refresh repeats whichever listing is shown.
		/// </summary>
		private void ToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			if (BrowseVolumes)
			{
				PopulateVolumes();
			}
			else
			{
				PopulateFolder();
			}
		}

		/// <summary>
		/// RefreshTheThumbs makes ThumbExists report no cache during this one listing, so each
		/// thumbnail is rebuilt and saved again. It is reset afterwards, so later listings use the
		/// cache.
		/// </summary>
		private void ReloadThumbnailsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			RefreshTheThumbs = true;
			if (BrowseVolumes)
			{
				PopulateVolumes();
			}
			else
			{
				PopulateFolder();
			}
			RefreshTheThumbs = false;
		}

		/// <summary>
		/// Drag state: DragedOffControll is set when a drag leaves the list and cleared when one
		/// enters it, DropTarget holds the folder under the cursor or is empty, and lasteffect is
		/// the last feedback effect.
		/// </summary>
		private bool DragedOffControll;
		private string DropTarget;
		private System.Windows.Forms.DragDropEffects lasteffect;

		/// <summary>
		/// Loads the favorites from Vbrowse.fav in the host's temp folder into the drop-down, after
		/// the fixed Add favorite entry and separator at indexes 0 and 1. The file holds the
		/// array's upper bound as an int, followed by the string array. Three favorites are stored
		/// as 2 and read back into a three-element array; no favorites are stored as -1 and read
		/// back as none. If the file can't be read, the handle is closed and no favorites are
		/// added.
		/// </summary>
		private void populateFavorites()
		{
			int RegFile;
			int i;
			int count = 0;
			string[] mystring = new string[1];
			Array values;

			// With more than three entries, every entry from the last one down to index 2 is
			// removed; counting down keeps the remaining indexes valid.
			if (ToolStripDropDownButton.DropDownItems.Count > 3)
			{
				for (i = ToolStripDropDownButton.DropDownItems.Count - 1; i >= 2; i--)
				{
					ToolStripDropDownButton.DropDownItems.Remove(ToolStripDropDownButton.DropDownItems[i]);
				}
			}

			string tempdir = Conversions.ToString(NewLateBinding.LateGet(dogwaffle, null, "dog_GetTempDir", new object[0], null, null, null));
			RegFile = FileSystem.FreeFile();
			try
			{
				FileSystem.FileOpen(RegFile, tempdir + "\\Vbrowse.fav", OpenMode.Binary, OpenAccess.Read, OpenShare.Shared);
				FileSystem.FileGet(RegFile, ref count);
				mystring = new string[count + 1];
				values = mystring;
				FileSystem.FileGet(RegFile, ref values);
				mystring = (string[])values;
				FileSystem.FileClose(RegFile);
			}
			catch (Exception ex)
			{
				FileSystem.FileClose(RegFile);
				return;
			}
			for (i = 0; i <= count; i++)
			{
				ToolStripDropDownButton.DropDownItems.Add(mystring[i]);
				// Added favorites sit at i + 2, after the two fixed entries.
				ToolStripDropDownButton.DropDownItems[i + 2].ToolTipText = "To delete an entry, click it while holding the shift key.";
			}
		}

		/// <summary>
		/// Writes every drop-down entry from index 2 on, in menu order, in the layout that
		/// populateFavorites reads. It runs after each add and after each shift-click removal.
		/// </summary>
		private void SaveFavorites()
		{
			int i;
			int count;
			string[] mystring;
			string tempdir = Conversions.ToString(NewLateBinding.LateGet(dogwaffle, null, "dog_GetTempDir", new object[0], null, null, null));
			int RegFile = FileSystem.FreeFile();
			// count leaves out the two fixed entries, and the array's upper bound, count - 1, is
			// what gets written as the header.
			count = ToolStripDropDownButton.DropDownItems.Count - 2;
			mystring = new string[count];
			for (i = 0; i <= count - 1; i++)
			{
				mystring[i] = ToolStripDropDownButton.DropDownItems[i + 2].Text;
			}
			try
			{
				FileSystem.FileOpen(RegFile, tempdir + "\\Vbrowse.fav", OpenMode.Binary, OpenAccess.Write, OpenShare.Shared);
				FileSystem.FilePut(RegFile, Information.UBound(mystring, 1));
				FileSystem.FilePut(RegFile, mystring);
				FileSystem.FileClose(RegFile);
			}
			catch (Exception ex)
			{
				FileSystem.FileClose(RegFile);
				return;
			}
		}

		private void ToolStripTextBox2_Click(object sender, System.EventArgs e)
		{

		}
		/// <summary>
		/// Leaving the path box changes to the folder that was typed there.
		/// </summary>
		private void ToolStripTextBox2_Leave(object sender, System.EventArgs e)
		{
			tryTextEntry();
		}


		private void AddCurrentPathAsFavoriteToolStripMenuItem_Click(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Add favorite has its own Click handler, so it is skipped here. A shift-click removes a
		/// favorite and rewrites the file; a plain click puts its path in the box and changes to it
		/// as if it had been typed.
		/// </summary>
		private void ToolStripDropDownButton_DropDownItems_DropDownItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
		{
			if (e.ClickedItem.Text != "Add favorite")
			{
				if (My.MyProject.Computer.Keyboard.ShiftKeyDown)
				{
					ToolStripDropDownButton.DropDownItems.Remove(e.ClickedItem);
					SaveFavorites();
				}
				else
				{
					ToolStripTextBox2.Text = e.ClickedItem.Text;
					tryTextEntry();
					e.ClickedItem.ToolTipText = "To delete an entry, click it while holding the shift key.";
				}

			}
		}

		/// <summary>
		/// Changes to the folder in the path box and lists it. If either step throws, the box is
		/// reset to the folder that was current before the attempt.
		/// </summary>
		private void tryTextEntry()
		{
			string original = FileSystem.CurDir();
			try
			{
				FileSystem.ChDir(ToolStripTextBox2.Text);
				PopulateFolder();
			}
			catch (Exception ex)
			{
				ToolStripTextBox2.Text = original;
			}
		}

		/// <summary>
		/// Loads a full image for thumbnailing. Names ending in .tga go through Targa.LoadTarga,
		/// and a failure there is not caught here. Other files come from Image.FromFile, which
		/// keeps the file locked until the bitmap is disposed.
		/// </summary>
		public Bitmap LoadFromFile(string Filename)
		{
			if (Strings.LCase(Filename).EndsWith(".tga"))
			{
				return Targa.LoadTarga(Filename);
			}
			else
			{
				Bitmap bitmap;
				try
				{
					// A file that fails to load, or that loads as an image that is not a Bitmap so
					// the cast throws, gets a copy of the placeholder picture.
					bitmap = (Bitmap) Image.FromFile(Filename);
				}
				catch (Exception ex)
				{
					bitmap = new Bitmap(CantLoadImage.Image);
				}

				return bitmap;
			}
		}

		/// <summary>
		/// Appends the path box text as a new favorite at the end of the menu and saves the whole
		/// list; duplicates are not checked.
		/// </summary>
		private void AddCurrentPathAsFavorite_Click(object sender, System.EventArgs e)
		{
			ToolStripDropDownButton.DropDownItems.Add(ToolStripTextBox2.Text);
			ToolStripDropDownButton.DropDownItems[ToolStripDropDownButton.DropDownItems.Count - 1].ToolTipText = "To delete an entry, click it while holding the shift key.";
			SaveFavorites();
		}

		/// <summary>
		/// Uses the same animation as Label1_Click on row 1, which holds Panel3 where Label2 sits,
		/// between 32 and Panel2Height.
		/// </summary>
		private void Label2_Click(object sender, System.EventArgs e)
		{
			int i;
			if (Operators.ConditionalCompareObjectEqual(Label2.Tag, "+", false))
			{
				Label2.Tag = "-";
				for (i = 32; i <= Panel2Height; i++)
				{
					this.TableLayoutPanel1.RowStyles[1].Height = i;
					Application.DoEvents();
				}
			}
			else
			{
				for (i = Panel2Height; i >= 32; i--)
				{
					this.TableLayoutPanel1.RowStyles[1].Height = i;
					Application.DoEvents();
				}
				Label2.Tag = "+";
			}
			Label2.Refresh();
		}

		/// <summary>
		/// Row 2 holds Panel2 with Label3, and it animates between 32 and Panel3height.
		/// </summary>
		private void Label3_Click(object sender, System.EventArgs e)
		{
			int i;
			if (Operators.ConditionalCompareObjectEqual(Label3.Tag, "+", false))
			{
				Label3.Tag = "-";
				for (i = 32; i <= Panel3height; i++)
				{
					this.TableLayoutPanel1.RowStyles[2].Height = i;
					Application.DoEvents();
				}
			}
			else
			{
				for (i = Panel3height; i >= 32; i--)
				{
					this.TableLayoutPanel1.RowStyles[2].Height = i;
					Application.DoEvents();
				}
				Label3.Tag = "+";
			}
			Label3.Refresh();
		}

		private void ToolStripStatusLabel1_Click(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Expanded row heights captured in Form1_Load.
		/// </summary>
		private int Panel1Height;
		private int Panel2Height;
		private int Panel3height;
		/// <summary>
		/// True while the list shows volumes; PopulateVolumes sets it and PopulateFolder clears it.
		/// </summary>
		private bool BrowseVolumes;
		/// <summary>
		/// Set only during ReloadThumbnailsToolStripMenuItem_Click, so that ThumbExists ignores the
		/// cache.
		/// </summary>
		private bool RefreshTheThumbs;
	}

}
