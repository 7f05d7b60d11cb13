using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Browser
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class Delete : System.Windows.Forms.Form
	{
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.Label1 = new System.Windows.Forms.Label();
			this.OK_Button = new System.Windows.Forms.Button();
			this.Cancel_Button = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			//Label1
			//
			this.Label1.Location = new System.Drawing.Point(12, 15);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(270, 40);
			this.Label1.TabIndex = 0;
			//
			//OK_Button
			//
			this.OK_Button.Location = new System.Drawing.Point(126, 65);
			this.OK_Button.Name = "OK_Button";
			this.OK_Button.Size = new System.Drawing.Size(75, 26);
			this.OK_Button.TabIndex = 1;
			this.OK_Button.Text = "OK";
			//
			//Cancel_Button
			//
			this.Cancel_Button.Location = new System.Drawing.Point(207, 65);
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.Size = new System.Drawing.Size(75, 26);
			this.Cancel_Button.TabIndex = 2;
			this.Cancel_Button.Text = "Cancel";
			//
			//Delete
			//
			this.AcceptButton = this.OK_Button;
			this.CancelButton = this.Cancel_Button;
			this.ClientSize = new System.Drawing.Size(294, 103);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.OK_Button);
			this.Controls.Add(this.Cancel_Button);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Delete";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Delete";
			this.ResumeLayout(false);
		}
		internal virtual Label Label1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _Label1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_Label1 = value;
			}
		}
		private Label _Label1;
		internal virtual Button OK_Button {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _OK_Button;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler ClickEventHandler = OK_Button_Click;
				if (_OK_Button != null) {
					_OK_Button.Click -= ClickEventHandler;
				}
				_OK_Button = value;
				if (_OK_Button != null) {
					_OK_Button.Click += ClickEventHandler;
				}
			}
		}
		private Button _OK_Button;
		internal virtual Button Cancel_Button {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _Cancel_Button;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler ClickEventHandler = Cancel_Button_Click;
				if (_Cancel_Button != null) {
					_Cancel_Button.Click -= ClickEventHandler;
				}
				_Cancel_Button = value;
				if (_Cancel_Button != null) {
					_Cancel_Button.Click += ClickEventHandler;
				}
			}
		}
		private Button _Cancel_Button;
	}
}
