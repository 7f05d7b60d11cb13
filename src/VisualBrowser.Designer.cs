using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Browser
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class VisualBrowser : System.Windows.Forms.Form
	{
		//Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
        //Do not modify it using the code editor.
        [DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.ListViewGroup ListViewGroup1 = new System.Windows.Forms.ListViewGroup("Folders", System.Windows.Forms.HorizontalAlignment.Left);
			System.Windows.Forms.ListViewGroup ListViewGroup2 = new System.Windows.Forms.ListViewGroup("Bmp", System.Windows.Forms.HorizontalAlignment.Left);
			System.Windows.Forms.ListViewGroup ListViewGroup3 = new System.Windows.Forms.ListViewGroup("Gif", System.Windows.Forms.HorizontalAlignment.Left);
			System.Windows.Forms.ListViewGroup ListViewGroup4 = new System.Windows.Forms.ListViewGroup("Jpg", System.Windows.Forms.HorizontalAlignment.Left);
			System.Windows.Forms.ListViewGroup ListViewGroup5 = new System.Windows.Forms.ListViewGroup("Xif", System.Windows.Forms.HorizontalAlignment.Left);
			System.Windows.Forms.ListViewGroup ListViewGroup6 = new System.Windows.Forms.ListViewGroup("Png", System.Windows.Forms.HorizontalAlignment.Left);
			System.Windows.Forms.ListViewGroup ListViewGroup7 = new System.Windows.Forms.ListViewGroup("Tif", System.Windows.Forms.HorizontalAlignment.Left);
			System.Windows.Forms.ListViewGroup ListViewGroup8 = new System.Windows.Forms.ListViewGroup("tga", System.Windows.Forms.HorizontalAlignment.Left);
			System.Windows.Forms.ListViewGroup ListViewGroup9 = new System.Windows.Forms.ListViewGroup("Volumes", System.Windows.Forms.HorizontalAlignment.Left);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisualBrowser));
			this.ToolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
			this.StatusStrip1 = new System.Windows.Forms.StatusStrip();
			this.ToolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
			this.ToolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.SplitContainer1 = new System.Windows.Forms.SplitContainer();
			this.PictureBox1 = new System.Windows.Forms.PictureBox();
			this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.PictureBox2 = new System.Windows.Forms.PictureBox();
			this.Panel1 = new System.Windows.Forms.Panel();
			this.LinkLabel7 = new System.Windows.Forms.LinkLabel();
			this.LinkLabel2 = new System.Windows.Forms.LinkLabel();
			this.LinkLabel1 = new System.Windows.Forms.LinkLabel();
			this.Label1 = new System.Windows.Forms.Label();
			this.Panel2 = new System.Windows.Forms.Panel();
			this.Label3 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.Panel3 = new System.Windows.Forms.Panel();
			this.LinkLabel6 = new System.Windows.Forms.LinkLabel();
			this.LinkLabel5 = new System.Windows.Forms.LinkLabel();
			this.LinkLabel3 = new System.Windows.Forms.LinkLabel();
			this.LinkLabel4 = new System.Windows.Forms.LinkLabel();
			this.Label2 = new System.Windows.Forms.Label();
			this.PictureBox11 = new System.Windows.Forms.PictureBox();
			this.PictureBox10 = new System.Windows.Forms.PictureBox();
			this.HardDriveImage = new System.Windows.Forms.PictureBox();
			this.CantLoadImage = new System.Windows.Forms.PictureBox();
			this.ListView1 = new System.Windows.Forms.ListView();
			this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
			this.ImageList2 = new System.Windows.Forms.ImageList(this.components);
			this.ToolStrip1 = new System.Windows.Forms.ToolStrip();
			this.ToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
			this.AddCurrentPathAsFavorite = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
			this.ToolStripTextBox2 = new System.Windows.Forms.ToolStripTextBox();
			this.ToolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
			this.LargeIconToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.SmallIconToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.TileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SplitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.ShowGroupsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.ReloadThumbnailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.ToolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
			this.ToolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripSplitButton1 = new System.Windows.Forms.ToolStripDropDownButton();
			this.LargeIconToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SmallIconToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ListToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.DetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.ShowGroupsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.ToolStripContainer1.BottomToolStripPanel.SuspendLayout();
			this.ToolStripContainer1.ContentPanel.SuspendLayout();
			this.ToolStripContainer1.TopToolStripPanel.SuspendLayout();
			this.ToolStripContainer1.SuspendLayout();
			this.StatusStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.SplitContainer1).BeginInit();
			this.SplitContainer1.Panel1.SuspendLayout();
			this.SplitContainer1.Panel2.SuspendLayout();
			this.SplitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.PictureBox1).BeginInit();
			this.TableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.PictureBox2).BeginInit();
			this.Panel1.SuspendLayout();
			this.Panel2.SuspendLayout();
			this.Panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.PictureBox11).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.PictureBox10).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.HardDriveImage).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.CantLoadImage).BeginInit();
			this.ToolStrip1.SuspendLayout();
			this.SuspendLayout();
			//
			//ToolStripContainer1
			//
			//
			//ToolStripContainer1.BottomToolStripPanel
			//
			this.ToolStripContainer1.BottomToolStripPanel.Controls.Add(this.StatusStrip1);
			//
			//ToolStripContainer1.ContentPanel
			//
			this.ToolStripContainer1.ContentPanel.Controls.Add(this.SplitContainer1);
			this.ToolStripContainer1.ContentPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ToolStripContainer1.ContentPanel.Size = new System.Drawing.Size(945, 559);
			this.ToolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ToolStripContainer1.Location = new System.Drawing.Point(0, 0);
			this.ToolStripContainer1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ToolStripContainer1.Name = "ToolStripContainer1";
			this.ToolStripContainer1.Size = new System.Drawing.Size(945, 611);
			this.ToolStripContainer1.TabIndex = 0;
			this.ToolStripContainer1.Text = "ToolStripContainer1";
			//
			//ToolStripContainer1.TopToolStripPanel
			//
			this.ToolStripContainer1.TopToolStripPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(220)))), ((int)(((byte)(240)))));
			this.ToolStripContainer1.TopToolStripPanel.Controls.Add(this.ToolStrip1);
			this.ToolStripContainer1.TopToolStripPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ToolStripContainer1.TopToolStripPanel.Margin = new System.Windows.Forms.Padding(2);
			this.ToolStripContainer1.TopToolStripPanel.Padding = new System.Windows.Forms.Padding(4);
			//
			//StatusStrip1
			//
			this.StatusStrip1.Dock = System.Windows.Forms.DockStyle.None;
			this.StatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.ToolStripProgressBar1, this.ToolStripStatusLabel1});
			this.StatusStrip1.Location = new System.Drawing.Point(0, 0);
			this.StatusStrip1.Name = "StatusStrip1";
			this.StatusStrip1.Size = new System.Drawing.Size(945, 22);
			this.StatusStrip1.TabIndex = 0;
			//
			//ToolStripProgressBar1
			//
			this.ToolStripProgressBar1.Name = "ToolStripProgressBar1";
			this.ToolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
			this.ToolStripProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			//
			//ToolStripStatusLabel1
			//
			this.ToolStripStatusLabel1.BackColor = System.Drawing.Color.Transparent;
			this.ToolStripStatusLabel1.Name = "ToolStripStatusLabel1";
			this.ToolStripStatusLabel1.Size = new System.Drawing.Size(39, 17);
			this.ToolStripStatusLabel1.Text = "Ready";
			//
			//SplitContainer1
			//
			this.SplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.SplitContainer1.Location = new System.Drawing.Point(0, 0);
			this.SplitContainer1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.SplitContainer1.Name = "SplitContainer1";
			//
			//SplitContainer1.Panel1
			//
			this.SplitContainer1.Panel1.Controls.Add(this.PictureBox1);
			this.SplitContainer1.Panel1.Controls.Add(this.TableLayoutPanel1);
			//
			//SplitContainer1.Panel2
			//
			this.SplitContainer1.Panel2.Controls.Add(this.PictureBox11);
			this.SplitContainer1.Panel2.Controls.Add(this.PictureBox10);
			this.SplitContainer1.Panel2.Controls.Add(this.HardDriveImage);
			this.SplitContainer1.Panel2.Controls.Add(this.CantLoadImage);
			this.SplitContainer1.Panel2.Controls.Add(this.ListView1);
			this.SplitContainer1.Size = new System.Drawing.Size(945, 559);
			this.SplitContainer1.SplitterDistance = 124;
			this.SplitContainer1.TabIndex = 0;
			//
			//PictureBox1
			//
			this.PictureBox1.Image = ((System.Drawing.Image) (resources.GetObject("PictureBox1.Image")));
			this.PictureBox1.Location = new System.Drawing.Point(62, 25);
			this.PictureBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.PictureBox1.Name = "PictureBox1";
			this.PictureBox1.Size = new System.Drawing.Size(122, 153);
			this.PictureBox1.TabIndex = 1;
			this.PictureBox1.TabStop = false;
			this.PictureBox1.Visible = false;
			//
			//TableLayoutPanel1
			//
			this.TableLayoutPanel1.AutoScroll = true;
			this.TableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(220)))), ((int)(((byte)(240)))));
			this.TableLayoutPanel1.ColumnCount = 1;
			this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100.0f));
			this.TableLayoutPanel1.Controls.Add(this.PictureBox2, 0, 3);
			this.TableLayoutPanel1.Controls.Add(this.Panel1, 0, 0);
			this.TableLayoutPanel1.Controls.Add(this.Panel2, 0, 2);
			this.TableLayoutPanel1.Controls.Add(this.Panel3, 0, 1);
			this.TableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.TableLayoutPanel1.Margin = new System.Windows.Forms.Padding(8, 10, 8, 10);
			this.TableLayoutPanel1.Name = "TableLayoutPanel1";
			this.TableLayoutPanel1.Padding = new System.Windows.Forms.Padding(8, 10, 8, 10);
			this.TableLayoutPanel1.RowCount = 4;
			this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 126.0f));
			this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 148.0f));
			this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 123.0f));
			this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.TableLayoutPanel1.Size = new System.Drawing.Size(124, 559);
			this.TableLayoutPanel1.TabIndex = 2;
			//
			//PictureBox2
			//
			this.PictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			this.PictureBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(220)))), ((int)(((byte)(240)))));
			this.PictureBox2.Location = new System.Drawing.Point(11, 411);
			this.PictureBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.PictureBox2.Name = "PictureBox2";
			this.PictureBox2.Size = new System.Drawing.Size(102, 134);
			this.PictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.PictureBox2.TabIndex = 1;
			this.PictureBox2.TabStop = false;
			//
			//Panel1
			//
			this.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(220)))), ((int)(((byte)(240)))));
			this.Panel1.Controls.Add(this.LinkLabel7);
			this.Panel1.Controls.Add(this.LinkLabel2);
			this.Panel1.Controls.Add(this.LinkLabel1);
			this.Panel1.Controls.Add(this.Label1);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel1.Location = new System.Drawing.Point(11, 14);
			this.Panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(102, 118);
			this.Panel1.TabIndex = 8;
			//
			//LinkLabel7
			//
			this.LinkLabel7.AutoSize = true;
			this.LinkLabel7.Font = new System.Drawing.Font("Arial", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LinkLabel7.ForeColor = System.Drawing.Color.Black;
			this.LinkLabel7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LinkLabel7.LinkColor = System.Drawing.Color.Black;
			this.LinkLabel7.Location = new System.Drawing.Point(12, 86);
			this.LinkLabel7.Name = "LinkLabel7";
			this.LinkLabel7.Size = new System.Drawing.Size(43, 15);
			this.LinkLabel7.TabIndex = 8;
			this.LinkLabel7.TabStop = true;
			this.LinkLabel7.Text = "Delete";
			this.LinkLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//LinkLabel2
			//
			this.LinkLabel2.AutoSize = true;
			this.LinkLabel2.Font = new System.Drawing.Font("Arial", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LinkLabel2.ForeColor = System.Drawing.Color.Black;
			this.LinkLabel2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LinkLabel2.LinkColor = System.Drawing.Color.Black;
			this.LinkLabel2.Location = new System.Drawing.Point(12, 64);
			this.LinkLabel2.Name = "LinkLabel2";
			this.LinkLabel2.Size = new System.Drawing.Size(49, 15);
			this.LinkLabel2.TabIndex = 5;
			this.LinkLabel2.TabStop = true;
			this.LinkLabel2.Text = "Convert";
			this.LinkLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//LinkLabel1
			//
			this.LinkLabel1.AutoSize = true;
			this.LinkLabel1.Font = new System.Drawing.Font("Arial", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LinkLabel1.ForeColor = System.Drawing.Color.Black;
			this.LinkLabel1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LinkLabel1.LinkColor = System.Drawing.Color.Black;
			this.LinkLabel1.Location = new System.Drawing.Point(12, 42);
			this.LinkLabel1.Name = "LinkLabel1";
			this.LinkLabel1.Size = new System.Drawing.Size(55, 15);
			this.LinkLabel1.TabIndex = 3;
			this.LinkLabel1.TabStop = true;
			this.LinkLabel1.Text = "Rename";
			this.LinkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//Label1
			//
			this.Label1.AutoEllipsis = true;
			this.Label1.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.Label1.Dock = System.Windows.Forms.DockStyle.Top;
			this.Label1.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.Label1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Label1.Location = new System.Drawing.Point(0, 0);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(102, 24);
			this.Label1.TabIndex = 1;
			this.Label1.Tag = "-";
			this.Label1.Text = "Jobs";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ToolTip1.SetToolTip(this.Label1, "Perform common tasks on single files or multiple files at the same time.");
			//
			//Panel2
			//
			this.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(220)))), ((int)(((byte)(240)))));
			this.Panel2.Controls.Add(this.Label3);
			this.Panel2.Controls.Add(this.Label4);
			this.Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel2.Font = new System.Drawing.Font("Arial", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Panel2.Location = new System.Drawing.Point(11, 288);
			this.Panel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Panel2.Name = "Panel2";
			this.Panel2.Size = new System.Drawing.Size(102, 115);
			this.Panel2.TabIndex = 9;
			//
			//Label3
			//
			this.Label3.AutoEllipsis = true;
			this.Label3.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.Label3.Dock = System.Windows.Forms.DockStyle.Top;
			this.Label3.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.Label3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Label3.Location = new System.Drawing.Point(0, 0);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(102, 24);
			this.Label3.TabIndex = 3;
			this.Label3.Tag = "-";
			this.Label3.Text = "Information";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//Label4
			//
			this.Label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.Label4.AutoSize = true;
			this.Label4.BackColor = System.Drawing.Color.Transparent;
			this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Label4.ForeColor = System.Drawing.Color.Black;
			this.Label4.Location = new System.Drawing.Point(12, 47);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(16, 13);
			this.Label4.TabIndex = 4;
			this.Label4.Text = "...";
			//
			//Panel3
			//
			this.Panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(220)))), ((int)(((byte)(240)))));
			this.Panel3.Controls.Add(this.LinkLabel6);
			this.Panel3.Controls.Add(this.LinkLabel5);
			this.Panel3.Controls.Add(this.LinkLabel3);
			this.Panel3.Controls.Add(this.LinkLabel4);
			this.Panel3.Controls.Add(this.Label2);
			this.Panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel3.Location = new System.Drawing.Point(11, 140);
			this.Panel3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Panel3.Name = "Panel3";
			this.Panel3.Size = new System.Drawing.Size(102, 140);
			this.Panel3.TabIndex = 10;
			//
			//LinkLabel6
			//
			this.LinkLabel6.AutoSize = true;
			this.LinkLabel6.Font = new System.Drawing.Font("Arial", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LinkLabel6.ForeColor = System.Drawing.Color.Black;
			this.LinkLabel6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LinkLabel6.LinkColor = System.Drawing.Color.Black;
			this.LinkLabel6.Location = new System.Drawing.Point(12, 39);
			this.LinkLabel6.Name = "LinkLabel6";
			this.LinkLabel6.Size = new System.Drawing.Size(62, 15);
			this.LinkLabel6.TabIndex = 13;
			this.LinkLabel6.TabStop = true;
			this.LinkLabel6.Text = "Computer";
			this.LinkLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//LinkLabel5
			//
			this.LinkLabel5.AutoSize = true;
			this.LinkLabel5.Font = new System.Drawing.Font("Arial", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LinkLabel5.ForeColor = System.Drawing.Color.Black;
			this.LinkLabel5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LinkLabel5.LinkColor = System.Drawing.Color.Black;
			this.LinkLabel5.Location = new System.Drawing.Point(12, 106);
			this.LinkLabel5.Name = "LinkLabel5";
			this.LinkLabel5.Size = new System.Drawing.Size(52, 15);
			this.LinkLabel5.TabIndex = 11;
			this.LinkLabel5.TabStop = true;
			this.LinkLabel5.Text = "Pictures";
			this.LinkLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//LinkLabel3
			//
			this.LinkLabel3.AutoSize = true;
			this.LinkLabel3.Font = new System.Drawing.Font("Arial", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LinkLabel3.ForeColor = System.Drawing.Color.Black;
			this.LinkLabel3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LinkLabel3.LinkColor = System.Drawing.Color.Black;
			this.LinkLabel3.Location = new System.Drawing.Point(12, 84);
			this.LinkLabel3.Name = "LinkLabel3";
			this.LinkLabel3.Size = new System.Drawing.Size(71, 15);
			this.LinkLabel3.TabIndex = 9;
			this.LinkLabel3.TabStop = true;
			this.LinkLabel3.Text = "Documents";
			this.LinkLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//LinkLabel4
			//
			this.LinkLabel4.AutoSize = true;
			this.LinkLabel4.Font = new System.Drawing.Font("Arial", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LinkLabel4.ForeColor = System.Drawing.Color.Black;
			this.LinkLabel4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LinkLabel4.LinkColor = System.Drawing.Color.Black;
			this.LinkLabel4.Location = new System.Drawing.Point(12, 62);
			this.LinkLabel4.Name = "LinkLabel4";
			this.LinkLabel4.Size = new System.Drawing.Size(53, 15);
			this.LinkLabel4.TabIndex = 7;
			this.LinkLabel4.TabStop = true;
			this.LinkLabel4.Text = "Desktop";
			this.LinkLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//Label2
			//
			this.Label2.AutoEllipsis = true;
			this.Label2.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.Label2.Dock = System.Windows.Forms.DockStyle.Top;
			this.Label2.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.Label2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Label2.Location = new System.Drawing.Point(0, 0);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(102, 24);
			this.Label2.TabIndex = 2;
			this.Label2.Tag = "-";
			this.Label2.Text = "Filesystem";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//PictureBox11
			//
			this.PictureBox11.Image = ((System.Drawing.Image) (resources.GetObject("PictureBox11.Image")));
			this.PictureBox11.Location = new System.Drawing.Point(234, 31);
			this.PictureBox11.Name = "PictureBox11";
			this.PictureBox11.Size = new System.Drawing.Size(48, 39);
			this.PictureBox11.TabIndex = 4;
			this.PictureBox11.TabStop = false;
			this.PictureBox11.Visible = false;
			//
			//PictureBox10
			//
			this.PictureBox10.Image = ((System.Drawing.Image) (resources.GetObject("PictureBox10.Image")));
			this.PictureBox10.Location = new System.Drawing.Point(180, 31);
			this.PictureBox10.Name = "PictureBox10";
			this.PictureBox10.Size = new System.Drawing.Size(48, 39);
			this.PictureBox10.TabIndex = 3;
			this.PictureBox10.TabStop = false;
			this.PictureBox10.Visible = false;
			//
			//HardDriveImage
			//
			this.HardDriveImage.Image = ((System.Drawing.Image) (resources.GetObject("HardDriveImage.Image")));
			this.HardDriveImage.Location = new System.Drawing.Point(22, 31);
			this.HardDriveImage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.HardDriveImage.Name = "HardDriveImage";
			this.HardDriveImage.Size = new System.Drawing.Size(120, 120);
			this.HardDriveImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.HardDriveImage.TabIndex = 1;
			this.HardDriveImage.TabStop = false;
			this.HardDriveImage.Visible = false;
			//
			//CantLoadImage
			//
			this.CantLoadImage.Image = ((System.Drawing.Image) (resources.GetObject("CantLoadImage.Image")));
			this.CantLoadImage.Location = new System.Drawing.Point(82, 318);
			this.CantLoadImage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.CantLoadImage.Name = "CantLoadImage";
			this.CantLoadImage.Size = new System.Drawing.Size(82, 95);
			this.CantLoadImage.TabIndex = 2;
			this.CantLoadImage.TabStop = false;
			this.CantLoadImage.Visible = false;
			//
			//ListView1
			//
			this.ListView1.AllowDrop = true;
			this.ListView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.ListView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ListView1.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			ListViewGroup1.Header = "Folders";
			ListViewGroup1.Name = "Folders";
			ListViewGroup2.Header = "Bmp";
			ListViewGroup2.Name = "Bmp";
			ListViewGroup3.Header = "Gif";
			ListViewGroup3.Name = "Gif";
			ListViewGroup4.Header = "Jpg";
			ListViewGroup4.Name = "Jpg";
			ListViewGroup5.Header = "Xif";
			ListViewGroup5.Name = "Xif";
			ListViewGroup6.Header = "Png";
			ListViewGroup6.Name = "Png";
			ListViewGroup7.Header = "Tif";
			ListViewGroup7.Name = "tif";
			ListViewGroup8.Header = "tga";
			ListViewGroup8.Name = "tga";
			ListViewGroup9.Header = "Volumes";
			ListViewGroup9.Name = "Volumes";
			this.ListView1.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {ListViewGroup1, ListViewGroup2, ListViewGroup3, ListViewGroup4, ListViewGroup5, ListViewGroup6, ListViewGroup7, ListViewGroup8, ListViewGroup9});
			this.ListView1.LabelEdit = true;
			this.ListView1.LargeImageList = this.ImageList1;
			this.ListView1.Location = new System.Drawing.Point(0, 0);
			this.ListView1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ListView1.Name = "ListView1";
			this.ListView1.Size = new System.Drawing.Size(817, 559);
			this.ListView1.SmallImageList = this.ImageList2;
			this.ListView1.TabIndex = 0;
			this.ListView1.UseCompatibleStateImageBehavior = false;
			//
			//ImageList1
			//
			this.ImageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth16Bit;
			this.ImageList1.ImageSize = new System.Drawing.Size(64, 64);
			this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
			//
			//ImageList2
			//
			this.ImageList2.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.ImageList2.ImageSize = new System.Drawing.Size(40, 40);
			this.ImageList2.TransparentColor = System.Drawing.Color.Transparent;
			//
			//ToolStrip1
			//
			this.ToolStrip1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.ToolStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ToolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ToolStrip1.Dock = System.Windows.Forms.DockStyle.None;
			this.ToolStrip1.Font = new System.Drawing.Font("Arial", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.ToolStripDropDownButton, this.ToolStripSeparator8, this.ToolStripLabel2, this.ToolStripTextBox2, this.ToolStripButton2, this.ToolStripSeparator3, this.ToolStripDropDownButton1});
			this.ToolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.ToolStrip1.Location = new System.Drawing.Point(0, 0);
			this.ToolStrip1.Margin = new System.Windows.Forms.Padding(2);
			this.ToolStrip1.Name = "ToolStrip1";
			this.ToolStrip1.Padding = new System.Windows.Forms.Padding(2);
			this.ToolStrip1.Size = new System.Drawing.Size(945, 30);
			this.ToolStrip1.Stretch = true;
			this.ToolStrip1.TabIndex = 0;
			//
			//ToolStripDropDownButton
			//
			this.ToolStripDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.AddCurrentPathAsFavorite, this.ToolStripSeparator7});
			this.ToolStripDropDownButton.Font = new System.Drawing.Font("Arial", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ToolStripDropDownButton.Image = ((System.Drawing.Image) (resources.GetObject("ToolStripDropDownButton.Image")));
			this.ToolStripDropDownButton.ImageTransparentColor = System.Drawing.Color.Black;
			this.ToolStripDropDownButton.Margin = new System.Windows.Forms.Padding(2);
			this.ToolStripDropDownButton.Name = "ToolStripDropDownButton";
			this.ToolStripDropDownButton.Padding = new System.Windows.Forms.Padding(1);
			this.ToolStripDropDownButton.Size = new System.Drawing.Size(121, 22);
			this.ToolStripDropDownButton.Text = "Favorite places";
			this.ToolStripDropDownButton.ToolTipText = "Add the current folder as a favorite place.\r\nTo delete an entry, select it while holding\r\nthe shif key.";
			//
			//AddCurrentPathAsFavorite
			//
			this.AddCurrentPathAsFavorite.Name = "AddCurrentPathAsFavorite";
			this.AddCurrentPathAsFavorite.Size = new System.Drawing.Size(137, 22);
			this.AddCurrentPathAsFavorite.Text = "Add favorite";
			//
			//ToolStripSeparator7
			//
			this.ToolStripSeparator7.Name = "ToolStripSeparator7";
			this.ToolStripSeparator7.Size = new System.Drawing.Size(134, 6);
			//
			//ToolStripSeparator8
			//
			this.ToolStripSeparator8.Name = "ToolStripSeparator8";
			this.ToolStripSeparator8.Size = new System.Drawing.Size(6, 26);
			//
			//ToolStripLabel2
			//
			this.ToolStripLabel2.Font = new System.Drawing.Font("Arial", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ToolStripLabel2.Margin = new System.Windows.Forms.Padding(2);
			this.ToolStripLabel2.Name = "ToolStripLabel2";
			this.ToolStripLabel2.Size = new System.Drawing.Size(32, 22);
			this.ToolStripLabel2.Text = "Path";
			//
			//ToolStripTextBox2
			//
			this.ToolStripTextBox2.Margin = new System.Windows.Forms.Padding(0);
			this.ToolStripTextBox2.Name = "ToolStripTextBox2";
			this.ToolStripTextBox2.Size = new System.Drawing.Size(360, 26);
			//
			//ToolStripButton2
			//
			this.ToolStripButton2.Font = new System.Drawing.Font("Arial", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ToolStripButton2.Image = ((System.Drawing.Image) (resources.GetObject("ToolStripButton2.Image")));
			this.ToolStripButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ToolStripButton2.ImageTransparentColor = System.Drawing.Color.Black;
			this.ToolStripButton2.Margin = new System.Windows.Forms.Padding(2);
			this.ToolStripButton2.Name = "ToolStripButton2";
			this.ToolStripButton2.Size = new System.Drawing.Size(84, 22);
			this.ToolStripButton2.Text = "Go up one";
			this.ToolStripButton2.ToolTipText = "Move to the parent folder.";
			//
			//ToolStripSeparator3
			//
			this.ToolStripSeparator3.Name = "ToolStripSeparator3";
			this.ToolStripSeparator3.Size = new System.Drawing.Size(6, 26);
			//
			//ToolStripDropDownButton1
			//
			this.ToolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.LargeIconToolStripMenuItem1, this.SmallIconToolStripMenuItem1, this.TileToolStripMenuItem, this.SplitToolStripMenuItem, this.ToolStripSeparator4, this.ShowGroupsToolStripMenuItem1, this.ToolStripSeparator5, this.ToolStripMenuItem1, this.ReloadThumbnailsToolStripMenuItem});
			this.ToolStripDropDownButton1.Font = new System.Drawing.Font("Arial", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ToolStripDropDownButton1.Image = ((System.Drawing.Image) (resources.GetObject("ToolStripDropDownButton1.Image")));
			this.ToolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolStripDropDownButton1.Margin = new System.Windows.Forms.Padding(2);
			this.ToolStripDropDownButton1.Name = "ToolStripDropDownButton1";
			this.ToolStripDropDownButton1.Size = new System.Drawing.Size(62, 22);
			this.ToolStripDropDownButton1.Text = "View";
			this.ToolStripDropDownButton1.ToolTipText = "Change your view setting including the size of icons.";
			//
			//LargeIconToolStripMenuItem1
			//
			this.LargeIconToolStripMenuItem1.Name = "LargeIconToolStripMenuItem1";
			this.LargeIconToolStripMenuItem1.Size = new System.Drawing.Size(179, 22);
			this.LargeIconToolStripMenuItem1.Text = "Large icon";
			//
			//SmallIconToolStripMenuItem1
			//
			this.SmallIconToolStripMenuItem1.Name = "SmallIconToolStripMenuItem1";
			this.SmallIconToolStripMenuItem1.Size = new System.Drawing.Size(179, 22);
			this.SmallIconToolStripMenuItem1.Text = "Small icon";
			//
			//TileToolStripMenuItem
			//
			this.TileToolStripMenuItem.Name = "TileToolStripMenuItem";
			this.TileToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
			this.TileToolStripMenuItem.Text = "Tile";
			//
			//SplitToolStripMenuItem
			//
			this.SplitToolStripMenuItem.Name = "SplitToolStripMenuItem";
			this.SplitToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
			this.SplitToolStripMenuItem.Text = "List";
			//
			//ToolStripSeparator4
			//
			this.ToolStripSeparator4.Name = "ToolStripSeparator4";
			this.ToolStripSeparator4.Size = new System.Drawing.Size(176, 6);
			//
			//ShowGroupsToolStripMenuItem1
			//
			this.ShowGroupsToolStripMenuItem1.Checked = true;
			this.ShowGroupsToolStripMenuItem1.CheckOnClick = true;
			this.ShowGroupsToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ShowGroupsToolStripMenuItem1.Name = "ShowGroupsToolStripMenuItem1";
			this.ShowGroupsToolStripMenuItem1.Size = new System.Drawing.Size(179, 22);
			this.ShowGroupsToolStripMenuItem1.Text = "Show groups";
			//
			//ToolStripSeparator5
			//
			this.ToolStripSeparator5.Name = "ToolStripSeparator5";
			this.ToolStripSeparator5.Size = new System.Drawing.Size(176, 6);
			//
			//ToolStripMenuItem1
			//
			this.ToolStripMenuItem1.Name = "ToolStripMenuItem1";
			this.ToolStripMenuItem1.Size = new System.Drawing.Size(179, 22);
			this.ToolStripMenuItem1.Text = "Refresh";
			//
			//ReloadThumbnailsToolStripMenuItem
			//
			this.ReloadThumbnailsToolStripMenuItem.Name = "ReloadThumbnailsToolStripMenuItem";
			this.ReloadThumbnailsToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
			this.ReloadThumbnailsToolStripMenuItem.Text = "Reload thumbnails";
			//
			//ToolStripLabel1
			//
			this.ToolStripLabel1.Image = ((System.Drawing.Image) (resources.GetObject("ToolStripLabel1.Image")));
			this.ToolStripLabel1.ImageTransparentColor = System.Drawing.Color.White;
			this.ToolStripLabel1.Name = "ToolStripLabel1";
			this.ToolStripLabel1.Size = new System.Drawing.Size(53, 22);
			this.ToolStripLabel1.Text = "Folder";
			//
			//ToolStripTextBox1
			//
			this.ToolStripTextBox1.Name = "ToolStripTextBox1";
			this.ToolStripTextBox1.Size = new System.Drawing.Size(300, 25);
			//
			//ToolStripButton1
			//
			this.ToolStripButton1.Image = ((System.Drawing.Image) (resources.GetObject("ToolStripButton1.Image")));
			this.ToolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolStripButton1.Name = "ToolStripButton1";
			this.ToolStripButton1.Size = new System.Drawing.Size(76, 22);
			this.ToolStripButton1.Text = "Go up one";
			//
			//ToolStripSeparator1
			//
			this.ToolStripSeparator1.Name = "ToolStripSeparator1";
			this.ToolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			//
			//ToolStripSplitButton1
			//
			this.ToolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.LargeIconToolStripMenuItem, this.SmallIconToolStripMenuItem, this.ListToolStripMenuItem, this.ListToolStripMenuItem1, this.DetailsToolStripMenuItem, this.ToolStripSeparator2, this.ShowGroupsToolStripMenuItem});
			this.ToolStripSplitButton1.Image = ((System.Drawing.Image) (resources.GetObject("ToolStripSplitButton1.Image")));
			this.ToolStripSplitButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ToolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolStripSplitButton1.Name = "ToolStripSplitButton1";
			this.ToolStripSplitButton1.Size = new System.Drawing.Size(58, 22);
			this.ToolStripSplitButton1.Text = "View";
			//
			//LargeIconToolStripMenuItem
			//
			this.LargeIconToolStripMenuItem.Name = "LargeIconToolStripMenuItem";
			this.LargeIconToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
			this.LargeIconToolStripMenuItem.Text = "Large icon";
			//
			//SmallIconToolStripMenuItem
			//
			this.SmallIconToolStripMenuItem.Name = "SmallIconToolStripMenuItem";
			this.SmallIconToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
			this.SmallIconToolStripMenuItem.Text = "Small icon";
			//
			//ListToolStripMenuItem
			//
			this.ListToolStripMenuItem.Name = "ListToolStripMenuItem";
			this.ListToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
			this.ListToolStripMenuItem.Text = "Tile";
			//
			//ListToolStripMenuItem1
			//
			this.ListToolStripMenuItem1.Name = "ListToolStripMenuItem1";
			this.ListToolStripMenuItem1.Size = new System.Drawing.Size(143, 22);
			this.ListToolStripMenuItem1.Text = "List";
			//
			//DetailsToolStripMenuItem
			//
			this.DetailsToolStripMenuItem.Name = "DetailsToolStripMenuItem";
			this.DetailsToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
			this.DetailsToolStripMenuItem.Text = "Details";
			this.DetailsToolStripMenuItem.Visible = false;
			//
			//ToolStripSeparator2
			//
			this.ToolStripSeparator2.Name = "ToolStripSeparator2";
			this.ToolStripSeparator2.Size = new System.Drawing.Size(140, 6);
			//
			//ShowGroupsToolStripMenuItem
			//
			this.ShowGroupsToolStripMenuItem.Checked = true;
			this.ShowGroupsToolStripMenuItem.CheckOnClick = true;
			this.ShowGroupsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ShowGroupsToolStripMenuItem.Name = "ShowGroupsToolStripMenuItem";
			this.ShowGroupsToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
			this.ShowGroupsToolStripMenuItem.Text = "Show groups";
			//
			//VisualBrowser
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(8.0f, 16.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(945, 611);
			this.Controls.Add(this.ToolStripContainer1);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "VisualBrowser";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Batch browser";
			this.ToolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
			this.ToolStripContainer1.BottomToolStripPanel.PerformLayout();
			this.ToolStripContainer1.ContentPanel.ResumeLayout(false);
			this.ToolStripContainer1.TopToolStripPanel.ResumeLayout(false);
			this.ToolStripContainer1.TopToolStripPanel.PerformLayout();
			this.ToolStripContainer1.ResumeLayout(false);
			this.ToolStripContainer1.PerformLayout();
			this.StatusStrip1.ResumeLayout(false);
			this.StatusStrip1.PerformLayout();
			this.SplitContainer1.Panel1.ResumeLayout(false);
			this.SplitContainer1.Panel2.ResumeLayout(false);
			this.SplitContainer1.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.SplitContainer1).EndInit();
			this.SplitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.PictureBox1).EndInit();
			this.TableLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.PictureBox2).EndInit();
			this.Panel1.ResumeLayout(false);
			this.Panel1.PerformLayout();
			this.Panel2.ResumeLayout(false);
			this.Panel2.PerformLayout();
			this.Panel3.ResumeLayout(false);
			this.Panel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.PictureBox11).EndInit();
			((System.ComponentModel.ISupportInitialize)this.PictureBox10).EndInit();
			((System.ComponentModel.ISupportInitialize)this.HardDriveImage).EndInit();
			((System.ComponentModel.ISupportInitialize)this.CantLoadImage).EndInit();
			this.ToolStrip1.ResumeLayout(false);
			this.ToolStrip1.PerformLayout();
			this.ResumeLayout(false);
		}
		internal virtual ToolStripContainer ToolStripContainer1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _ToolStripContainer1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ToolStripContainer1 = value;
			}
		}
		private ToolStripContainer _ToolStripContainer1;
		internal virtual StatusStrip StatusStrip1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _StatusStrip1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_StatusStrip1 = value;
			}
		}
		private StatusStrip _StatusStrip1;
		internal virtual SplitContainer SplitContainer1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _SplitContainer1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_SplitContainer1 = value;
			}
		}
		private SplitContainer _SplitContainer1;
		internal virtual ListView ListView1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _ListView1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler SelectedIndexChangedEventHandler = ListView1_SelectedIndexChanged;
				QueryContinueDragEventHandler QueryContinueDragEventHandler = ListView1_QueryContinueDrag;
				MouseEventHandler MouseMove = ListView1_MouseMove;
				MouseEventHandler MouseDoubleClickEventHandler = ListView1_MouseDoubleClick;
				KeyEventHandler KeyUpEventHandler = ListView1_KeyUp;
				KeyPressEventHandler KeyPressEventHandler = ListView1_KeyPress;
				ItemDragEventHandler ItemDragEventHandler = ListView1_ItemDrag;
				GiveFeedbackEventHandler GiveFeedbackEventHandler = ListView1_GiveFeedback;
				DragEventHandler DragOverEventHandler = ListView1_DragOver;
				EventHandler DragLeaveEventHandler = ListView1_DragLeave;
				DragEventHandler DragEnterEventHandler = ListView1_DragEnter;
				DragEventHandler DragDropEventHandler = ListView1_DragDrop;
				EventHandler DoubleClickEventHandler = ListView1_DoubleClick;
				LabelEditEventHandler AfterLabelEdit = ListView1_AfterLabelEdit;
				if (_ListView1 != null) {
					_ListView1.SelectedIndexChanged -= SelectedIndexChangedEventHandler;
					_ListView1.QueryContinueDrag -= QueryContinueDragEventHandler;
					_ListView1.MouseMove -= MouseMove;
					_ListView1.MouseDoubleClick -= MouseDoubleClickEventHandler;
					_ListView1.KeyUp -= KeyUpEventHandler;
					_ListView1.KeyPress -= KeyPressEventHandler;
					_ListView1.ItemDrag -= ItemDragEventHandler;
					_ListView1.GiveFeedback -= GiveFeedbackEventHandler;
					_ListView1.DragOver -= DragOverEventHandler;
					_ListView1.DragLeave -= DragLeaveEventHandler;
					_ListView1.DragEnter -= DragEnterEventHandler;
					_ListView1.DragDrop -= DragDropEventHandler;
					_ListView1.DoubleClick -= DoubleClickEventHandler;
					_ListView1.AfterLabelEdit -= AfterLabelEdit;
				}
				_ListView1 = value;
				if (_ListView1 != null) {
					_ListView1.SelectedIndexChanged += SelectedIndexChangedEventHandler;
					_ListView1.QueryContinueDrag += QueryContinueDragEventHandler;
					_ListView1.MouseMove += MouseMove;
					_ListView1.MouseDoubleClick += MouseDoubleClickEventHandler;
					_ListView1.KeyUp += KeyUpEventHandler;
					_ListView1.KeyPress += KeyPressEventHandler;
					_ListView1.ItemDrag += ItemDragEventHandler;
					_ListView1.GiveFeedback += GiveFeedbackEventHandler;
					_ListView1.DragOver += DragOverEventHandler;
					_ListView1.DragLeave += DragLeaveEventHandler;
					_ListView1.DragEnter += DragEnterEventHandler;
					_ListView1.DragDrop += DragDropEventHandler;
					_ListView1.DoubleClick += DoubleClickEventHandler;
					_ListView1.AfterLabelEdit += AfterLabelEdit;
				}
			}
		}
		private ListView _ListView1;
		internal virtual ImageList ImageList1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _ImageList1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ImageList1 = value;
			}
		}
		private ImageList _ImageList1;
		internal virtual PictureBox PictureBox1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _PictureBox1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_PictureBox1 = value;
			}
		}
		private PictureBox _PictureBox1;
		internal virtual TableLayoutPanel TableLayoutPanel1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _TableLayoutPanel1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_TableLayoutPanel1 = value;
			}
		}
		private TableLayoutPanel _TableLayoutPanel1;
		internal virtual PictureBox PictureBox2 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _PictureBox2;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_PictureBox2 = value;
			}
		}
		private PictureBox _PictureBox2;
		internal virtual Label Label3 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _Label3;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler ClickEventHandler = Label3_Click;
				PaintEventHandler PaintEventHandler = Label3_Paint;
				if (_Label3 != null) {
					_Label3.Click -= ClickEventHandler;
					_Label3.Paint -= PaintEventHandler;
				}
				_Label3 = value;
				if (_Label3 != null) {
					_Label3.Click += ClickEventHandler;
					_Label3.Paint += PaintEventHandler;
				}
			}
		}
		private Label _Label3;
		internal virtual Label Label4 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _Label4;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_Label4 = value;
			}
		}
		private Label _Label4;
		internal virtual Panel Panel1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _Panel1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_Panel1 = value;
			}
		}
		private Panel _Panel1;
		internal virtual Panel Panel2 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _Panel2;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_Panel2 = value;
			}
		}
		private Panel _Panel2;
		internal virtual LinkLabel LinkLabel2 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _LinkLabel2;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				LinkLabelLinkClickedEventHandler LinkClickedEventHandler = LinkLabel2_LinkClicked;
				if (_LinkLabel2 != null) {
					_LinkLabel2.LinkClicked -= LinkClickedEventHandler;
				}
				_LinkLabel2 = value;
				if (_LinkLabel2 != null) {
					_LinkLabel2.LinkClicked += LinkClickedEventHandler;
				}
			}
		}
		private LinkLabel _LinkLabel2;
		internal virtual LinkLabel LinkLabel1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _LinkLabel1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				LinkLabelLinkClickedEventHandler LinkClickedEventHandler = LinkLabel1_LinkClicked;
				if (_LinkLabel1 != null) {
					_LinkLabel1.LinkClicked -= LinkClickedEventHandler;
				}
				_LinkLabel1 = value;
				if (_LinkLabel1 != null) {
					_LinkLabel1.LinkClicked += LinkClickedEventHandler;
				}
			}
		}
		private LinkLabel _LinkLabel1;
		internal virtual ToolStrip ToolStrip1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _ToolStrip1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ToolStrip1 = value;
			}
		}
		private ToolStrip _ToolStrip1;
		internal virtual ToolStripLabel ToolStripLabel1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _ToolStripLabel1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ToolStripLabel1 = value;
			}
		}
		private ToolStripLabel _ToolStripLabel1;
		internal virtual ToolStripTextBox ToolStripTextBox1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _ToolStripTextBox1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ToolStripTextBox1 = value;
			}
		}
		private ToolStripTextBox _ToolStripTextBox1;
		internal virtual ToolStripButton ToolStripButton1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _ToolStripButton1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler ClickEventHandler = ToolStripButton2_Click;
				if (_ToolStripButton1 != null) {
					_ToolStripButton1.Click -= ClickEventHandler;
				}
				_ToolStripButton1 = value;
				if (_ToolStripButton1 != null) {
					_ToolStripButton1.Click += ClickEventHandler;
				}
			}
		}
		private ToolStripButton _ToolStripButton1;
		internal virtual Label Label1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _Label1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler ClickEventHandler = Label1_Click;
				PaintEventHandler PaintEventHandler = Label1_Paint;
				if (_Label1 != null) {
					_Label1.Click -= ClickEventHandler;
					_Label1.Paint -= PaintEventHandler;
				}
				_Label1 = value;
				if (_Label1 != null) {
					_Label1.Click += ClickEventHandler;
					_Label1.Paint += PaintEventHandler;
				}
			}
		}
		private Label _Label1;
		internal virtual ToolStripSeparator ToolStripSeparator1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _ToolStripSeparator1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ToolStripSeparator1 = value;
			}
		}
		private ToolStripSeparator _ToolStripSeparator1;
		internal virtual ToolStripDropDownButton ToolStripSplitButton1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _ToolStripSplitButton1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ToolStripSplitButton1 = value;
			}
		}
		private ToolStripDropDownButton _ToolStripSplitButton1;
		internal virtual ToolStripMenuItem LargeIconToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _LargeIconToolStripMenuItem;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler ClickEventHandler = LargeIconToolStripMenuItem_Click;
				if (_LargeIconToolStripMenuItem != null) {
					_LargeIconToolStripMenuItem.Click -= ClickEventHandler;
				}
				_LargeIconToolStripMenuItem = value;
				if (_LargeIconToolStripMenuItem != null) {
					_LargeIconToolStripMenuItem.Click += ClickEventHandler;
				}
			}
		}
		private ToolStripMenuItem _LargeIconToolStripMenuItem;
		internal virtual ToolStripMenuItem SmallIconToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _SmallIconToolStripMenuItem;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler ClickEventHandler = SmallIconToolStripMenuItem_Click;
				if (_SmallIconToolStripMenuItem != null) {
					_SmallIconToolStripMenuItem.Click -= ClickEventHandler;
				}
				_SmallIconToolStripMenuItem = value;
				if (_SmallIconToolStripMenuItem != null) {
					_SmallIconToolStripMenuItem.Click += ClickEventHandler;
				}
			}
		}
		private ToolStripMenuItem _SmallIconToolStripMenuItem;
		internal virtual ToolStripMenuItem ListToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _ListToolStripMenuItem;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler ClickEventHandler = ListToolStripMenuItem_Click;
				if (_ListToolStripMenuItem != null) {
					_ListToolStripMenuItem.Click -= ClickEventHandler;
				}
				_ListToolStripMenuItem = value;
				if (_ListToolStripMenuItem != null) {
					_ListToolStripMenuItem.Click += ClickEventHandler;
				}
			}
		}
		private ToolStripMenuItem _ListToolStripMenuItem;
		internal virtual ToolStripMenuItem ListToolStripMenuItem1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _ListToolStripMenuItem1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler ClickEventHandler = ListToolStripMenuItem1_Click;
				if (_ListToolStripMenuItem1 != null) {
					_ListToolStripMenuItem1.Click -= ClickEventHandler;
				}
				_ListToolStripMenuItem1 = value;
				if (_ListToolStripMenuItem1 != null) {
					_ListToolStripMenuItem1.Click += ClickEventHandler;
				}
			}
		}
		private ToolStripMenuItem _ListToolStripMenuItem1;
		internal virtual ToolStripMenuItem DetailsToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _DetailsToolStripMenuItem;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler ClickEventHandler = DetailsToolStripMenuItem_Click;
				if (_DetailsToolStripMenuItem != null) {
					_DetailsToolStripMenuItem.Click -= ClickEventHandler;
				}
				_DetailsToolStripMenuItem = value;
				if (_DetailsToolStripMenuItem != null) {
					_DetailsToolStripMenuItem.Click += ClickEventHandler;
				}
			}
		}
		private ToolStripMenuItem _DetailsToolStripMenuItem;
		internal virtual ImageList ImageList2 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _ImageList2;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ImageList2 = value;
			}
		}
		private ImageList _ImageList2;
		internal virtual ToolStripSeparator ToolStripSeparator2 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _ToolStripSeparator2;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ToolStripSeparator2 = value;
			}
		}
		private ToolStripSeparator _ToolStripSeparator2;
		internal virtual ToolStripMenuItem ShowGroupsToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _ShowGroupsToolStripMenuItem;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler ClickEventHandler = ShowGroupsToolStripMenuItem_Click;
				if (_ShowGroupsToolStripMenuItem != null) {
					_ShowGroupsToolStripMenuItem.Click -= ClickEventHandler;
				}
				_ShowGroupsToolStripMenuItem = value;
				if (_ShowGroupsToolStripMenuItem != null) {
					_ShowGroupsToolStripMenuItem.Click += ClickEventHandler;
				}
			}
		}
		private ToolStripMenuItem _ShowGroupsToolStripMenuItem;
		internal virtual Panel Panel3 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _Panel3;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_Panel3 = value;
			}
		}
		private Panel _Panel3;
		internal virtual LinkLabel LinkLabel5 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _LinkLabel5;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				LinkLabelLinkClickedEventHandler LinkClickedEventHandler = LinkLabel5_LinkClicked;
				if (_LinkLabel5 != null) {
					_LinkLabel5.LinkClicked -= LinkClickedEventHandler;
				}
				_LinkLabel5 = value;
				if (_LinkLabel5 != null) {
					_LinkLabel5.LinkClicked += LinkClickedEventHandler;
				}
			}
		}
		private LinkLabel _LinkLabel5;
		internal virtual LinkLabel LinkLabel3 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _LinkLabel3;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				LinkLabelLinkClickedEventHandler LinkClickedEventHandler = LinkLabel3_LinkClicked;
				if (_LinkLabel3 != null) {
					_LinkLabel3.LinkClicked -= LinkClickedEventHandler;
				}
				_LinkLabel3 = value;
				if (_LinkLabel3 != null) {
					_LinkLabel3.LinkClicked += LinkClickedEventHandler;
				}
			}
		}
		private LinkLabel _LinkLabel3;
		internal virtual LinkLabel LinkLabel4 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _LinkLabel4;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				LinkLabelLinkClickedEventHandler LinkClickedEventHandler = LinkLabel4_LinkClicked;
				if (_LinkLabel4 != null) {
					_LinkLabel4.LinkClicked -= LinkClickedEventHandler;
				}
				_LinkLabel4 = value;
				if (_LinkLabel4 != null) {
					_LinkLabel4.LinkClicked += LinkClickedEventHandler;
				}
			}
		}
		private LinkLabel _LinkLabel4;
		internal virtual Label Label2 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _Label2;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler ClickEventHandler = Label2_Click;
				PaintEventHandler PaintEventHandler = Label2_Paint;
				if (_Label2 != null) {
					_Label2.Click -= ClickEventHandler;
					_Label2.Paint -= PaintEventHandler;
				}
				_Label2 = value;
				if (_Label2 != null) {
					_Label2.Click += ClickEventHandler;
					_Label2.Paint += PaintEventHandler;
				}
			}
		}
		private Label _Label2;
		internal virtual LinkLabel LinkLabel6 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _LinkLabel6;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				LinkLabelLinkClickedEventHandler LinkClickedEventHandler = LinkLabel6_LinkClicked;
				if (_LinkLabel6 != null) {
					_LinkLabel6.LinkClicked -= LinkClickedEventHandler;
				}
				_LinkLabel6 = value;
				if (_LinkLabel6 != null) {
					_LinkLabel6.LinkClicked += LinkClickedEventHandler;
				}
			}
		}
		private LinkLabel _LinkLabel6;
		internal virtual PictureBox HardDriveImage {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _HardDriveImage;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_HardDriveImage = value;
			}
		}
		private PictureBox _HardDriveImage;
		internal virtual LinkLabel LinkLabel7 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _LinkLabel7;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				LinkLabelLinkClickedEventHandler LinkClickedEventHandler = LinkLabel7_LinkClicked;
				if (_LinkLabel7 != null) {
					_LinkLabel7.LinkClicked -= LinkClickedEventHandler;
				}
				_LinkLabel7 = value;
				if (_LinkLabel7 != null) {
					_LinkLabel7.LinkClicked += LinkClickedEventHandler;
				}
			}
		}
		private LinkLabel _LinkLabel7;
		internal virtual ToolStripLabel ToolStripLabel2 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _ToolStripLabel2;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ToolStripLabel2 = value;
			}
		}
		private ToolStripLabel _ToolStripLabel2;
		internal virtual ToolStripTextBox ToolStripTextBox2 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _ToolStripTextBox2;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler LeaveEventHandler = ToolStripTextBox2_Leave;
				EventHandler ClickEventHandler = ToolStripTextBox2_Click;
				if (_ToolStripTextBox2 != null) {
					_ToolStripTextBox2.Leave -= LeaveEventHandler;
					_ToolStripTextBox2.Click -= ClickEventHandler;
				}
				_ToolStripTextBox2 = value;
				if (_ToolStripTextBox2 != null) {
					_ToolStripTextBox2.Leave += LeaveEventHandler;
					_ToolStripTextBox2.Click += ClickEventHandler;
				}
			}
		}
		private ToolStripTextBox _ToolStripTextBox2;
		internal virtual ToolStripButton ToolStripButton2 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _ToolStripButton2;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler ClickEventHandler = ToolStripButton2_Click_1;
				if (_ToolStripButton2 != null) {
					_ToolStripButton2.Click -= ClickEventHandler;
				}
				_ToolStripButton2 = value;
				if (_ToolStripButton2 != null) {
					_ToolStripButton2.Click += ClickEventHandler;
				}
			}
		}
		private ToolStripButton _ToolStripButton2;
		internal virtual ToolStripSeparator ToolStripSeparator3 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _ToolStripSeparator3;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ToolStripSeparator3 = value;
			}
		}
		private ToolStripSeparator _ToolStripSeparator3;
		internal virtual ToolStripDropDownButton ToolStripDropDownButton1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _ToolStripDropDownButton1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ToolStripDropDownButton1 = value;
			}
		}
		private ToolStripDropDownButton _ToolStripDropDownButton1;
		internal virtual ToolStripMenuItem LargeIconToolStripMenuItem1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _LargeIconToolStripMenuItem1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler ClickEventHandler = LargeIconToolStripMenuItem1_Click;
				if (_LargeIconToolStripMenuItem1 != null) {
					_LargeIconToolStripMenuItem1.Click -= ClickEventHandler;
				}
				_LargeIconToolStripMenuItem1 = value;
				if (_LargeIconToolStripMenuItem1 != null) {
					_LargeIconToolStripMenuItem1.Click += ClickEventHandler;
				}
			}
		}
		private ToolStripMenuItem _LargeIconToolStripMenuItem1;
		internal virtual ToolStripMenuItem SmallIconToolStripMenuItem1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _SmallIconToolStripMenuItem1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler ClickEventHandler = SmallIconToolStripMenuItem1_Click;
				if (_SmallIconToolStripMenuItem1 != null) {
					_SmallIconToolStripMenuItem1.Click -= ClickEventHandler;
				}
				_SmallIconToolStripMenuItem1 = value;
				if (_SmallIconToolStripMenuItem1 != null) {
					_SmallIconToolStripMenuItem1.Click += ClickEventHandler;
				}
			}
		}
		private ToolStripMenuItem _SmallIconToolStripMenuItem1;
		internal virtual ToolStripMenuItem TileToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _TileToolStripMenuItem;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler ClickEventHandler = TileToolStripMenuItem_Click;
				if (_TileToolStripMenuItem != null) {
					_TileToolStripMenuItem.Click -= ClickEventHandler;
				}
				_TileToolStripMenuItem = value;
				if (_TileToolStripMenuItem != null) {
					_TileToolStripMenuItem.Click += ClickEventHandler;
				}
			}
		}
		private ToolStripMenuItem _TileToolStripMenuItem;
		internal virtual ToolStripMenuItem SplitToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _SplitToolStripMenuItem;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler ClickEventHandler = SplitToolStripMenuItem_Click;
				if (_SplitToolStripMenuItem != null) {
					_SplitToolStripMenuItem.Click -= ClickEventHandler;
				}
				_SplitToolStripMenuItem = value;
				if (_SplitToolStripMenuItem != null) {
					_SplitToolStripMenuItem.Click += ClickEventHandler;
				}
			}
		}
		private ToolStripMenuItem _SplitToolStripMenuItem;
		internal virtual ToolStripSeparator ToolStripSeparator4 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _ToolStripSeparator4;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ToolStripSeparator4 = value;
			}
		}
		private ToolStripSeparator _ToolStripSeparator4;
		internal virtual ToolStripMenuItem ShowGroupsToolStripMenuItem1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _ShowGroupsToolStripMenuItem1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler ClickEventHandler = ShowGroupsToolStripMenuItem1_Click;
				if (_ShowGroupsToolStripMenuItem1 != null) {
					_ShowGroupsToolStripMenuItem1.Click -= ClickEventHandler;
				}
				_ShowGroupsToolStripMenuItem1 = value;
				if (_ShowGroupsToolStripMenuItem1 != null) {
					_ShowGroupsToolStripMenuItem1.Click += ClickEventHandler;
				}
			}
		}
		private ToolStripMenuItem _ShowGroupsToolStripMenuItem1;
		internal virtual ToolStripSeparator ToolStripSeparator5 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _ToolStripSeparator5;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ToolStripSeparator5 = value;
			}
		}
		private ToolStripSeparator _ToolStripSeparator5;
		internal virtual ToolStripMenuItem ToolStripMenuItem1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _ToolStripMenuItem1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler ClickEventHandler = ToolStripMenuItem1_Click;
				if (_ToolStripMenuItem1 != null) {
					_ToolStripMenuItem1.Click -= ClickEventHandler;
				}
				_ToolStripMenuItem1 = value;
				if (_ToolStripMenuItem1 != null) {
					_ToolStripMenuItem1.Click += ClickEventHandler;
				}
			}
		}
		private ToolStripMenuItem _ToolStripMenuItem1;
		internal virtual ToolStripMenuItem ReloadThumbnailsToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _ReloadThumbnailsToolStripMenuItem;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler ClickEventHandler = ReloadThumbnailsToolStripMenuItem_Click;
				if (_ReloadThumbnailsToolStripMenuItem != null) {
					_ReloadThumbnailsToolStripMenuItem.Click -= ClickEventHandler;
				}
				_ReloadThumbnailsToolStripMenuItem = value;
				if (_ReloadThumbnailsToolStripMenuItem != null) {
					_ReloadThumbnailsToolStripMenuItem.Click += ClickEventHandler;
				}
			}
		}
		private ToolStripMenuItem _ReloadThumbnailsToolStripMenuItem;
		internal virtual PictureBox CantLoadImage {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _CantLoadImage;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_CantLoadImage = value;
			}
		}
		private PictureBox _CantLoadImage;
		internal virtual ToolTip ToolTip1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _ToolTip1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ToolTip1 = value;
			}
		}
		private ToolTip _ToolTip1;
		internal virtual ToolStripDropDownButton ToolStripDropDownButton {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _ToolStripDropDownButton;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				ToolStripItemClickedEventHandler DropDownItemClickedEventHandler = ToolStripDropDownButton_DropDownItems_DropDownItemClicked;
				if (_ToolStripDropDownButton != null) {
					_ToolStripDropDownButton.DropDownItemClicked -= DropDownItemClickedEventHandler;
				}
				_ToolStripDropDownButton = value;
				if (_ToolStripDropDownButton != null) {
					_ToolStripDropDownButton.DropDownItemClicked += DropDownItemClickedEventHandler;
				}
			}
		}
		private ToolStripDropDownButton _ToolStripDropDownButton;
		internal virtual ToolStripMenuItem AddCurrentPathAsFavorite {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _AddCurrentPathAsFavorite;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler ClickEventHandler = AddCurrentPathAsFavorite_Click;
				if (_AddCurrentPathAsFavorite != null) {
					_AddCurrentPathAsFavorite.Click -= ClickEventHandler;
				}
				_AddCurrentPathAsFavorite = value;
				if (_AddCurrentPathAsFavorite != null) {
					_AddCurrentPathAsFavorite.Click += ClickEventHandler;
				}
			}
		}
		private ToolStripMenuItem _AddCurrentPathAsFavorite;
		internal virtual ToolStripSeparator ToolStripSeparator7 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _ToolStripSeparator7;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ToolStripSeparator7 = value;
			}
		}
		private ToolStripSeparator _ToolStripSeparator7;
		internal virtual ToolStripSeparator ToolStripSeparator8 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _ToolStripSeparator8;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ToolStripSeparator8 = value;
			}
		}
		private ToolStripSeparator _ToolStripSeparator8;
		internal virtual PictureBox PictureBox10 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _PictureBox10;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_PictureBox10 = value;
			}
		}
		private PictureBox _PictureBox10;
		internal virtual PictureBox PictureBox11 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _PictureBox11;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_PictureBox11 = value;
			}
		}
		private PictureBox _PictureBox11;
		internal virtual ToolStripStatusLabel ToolStripStatusLabel1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _ToolStripStatusLabel1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler ClickEventHandler = ToolStripStatusLabel1_Click;
				if (_ToolStripStatusLabel1 != null) {
					_ToolStripStatusLabel1.Click -= ClickEventHandler;
				}
				_ToolStripStatusLabel1 = value;
				if (_ToolStripStatusLabel1 != null) {
					_ToolStripStatusLabel1.Click += ClickEventHandler;
				}
			}
		}
		private ToolStripStatusLabel _ToolStripStatusLabel1;
		internal virtual ToolStripProgressBar ToolStripProgressBar1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _ToolStripProgressBar1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ToolStripProgressBar1 = value;
			}
		}
		private ToolStripProgressBar _ToolStripProgressBar1;
	}

}
