using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalririo.Beltetia.BotCon.Controls;

namespace Jalririo.Determinator.Player.Presentation.Forms {
	public partial class UserReport_Form {
		private IContainer components = null;

		private HeaderControl Main_HeaderControl;
		private TextBox Contents_TextBox;
		private Label FileName_Label;
		private TextBox FileName_TextBox;
		private Panel Main_Panel;

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		} // End of Dispose

		private void InitializeComponent() {
			this.Main_HeaderControl = new Jalririo.Beltetia.BotCon.Controls.HeaderControl();
            this.Contents_TextBox = new System.Windows.Forms.TextBox();
            this.FileName_Label = new System.Windows.Forms.Label();
            this.FileName_TextBox = new System.Windows.Forms.TextBox();
            this.Main_Panel = new System.Windows.Forms.Panel();
            this.Main_Panel.SuspendLayout();
			this.SuspendLayout();
            // 
            // Main_HeaderControl
            // 
            this.Main_HeaderControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.Main_HeaderControl.HeaderContextID = 120;
            this.Main_HeaderControl.HeaderText = "User Report";
            this.Main_HeaderControl.Location = new System.Drawing.Point(0, 0);
            this.Main_HeaderControl.Name = "Main_HeaderControl";
            this.Main_HeaderControl.Size = new System.Drawing.Size(240, 25);
            this.Main_HeaderControl.TabIndex = 0;
            // 
            // Contents_TextBox
            // 
            this.Contents_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Contents_TextBox.Font = new System.Drawing.Font("Courier New", 8F, System.Drawing.FontStyle.Regular);
            this.Contents_TextBox.Location = new System.Drawing.Point(5, 35);
            this.Contents_TextBox.Multiline = true;
            this.Contents_TextBox.Name = "Contents_TextBox";
            this.Contents_TextBox.ReadOnly = true;
            this.Contents_TextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.Contents_TextBox.Size = new System.Drawing.Size(230, 255);
            this.Contents_TextBox.TabIndex = 1;
			// 
			// FileName_Label
			// 
			this.FileName_Label.Font = new Font("Tahoma", 8, FontStyle.Bold);
			this.FileName_Label.Location = new Point(5, 10);
			this.FileName_Label.Name = "FileName_Label";
			this.FileName_Label.Size = new Size(61, 20);
			this.FileName_Label.Text = "Filename:";
            // 
            // FileName_TextBox
            // 
            this.FileName_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FileName_TextBox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.FileName_TextBox.Location = new System.Drawing.Point(70, 10);
            this.FileName_TextBox.Name = "FileName_TextBox";
            this.FileName_TextBox.Size = new System.Drawing.Size(165, 19);
            this.FileName_TextBox.TabIndex = 3;
            // 
            // Main_Panel
            // 
            this.Main_Panel.Controls.Add(this.Contents_TextBox);
            this.Main_Panel.Controls.Add(this.FileName_TextBox);
            this.Main_Panel.Controls.Add(this.FileName_Label);
            this.Main_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_Panel.Location = new System.Drawing.Point(0, 25);
            this.Main_Panel.Name = "Main_Panel";
            this.Main_Panel.Size = new System.Drawing.Size(240, 295);
			// 
			// Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.Main_Panel);
            this.Controls.Add(this.Main_HeaderControl);
			this.Name = "UserReport_Form";
			this.Text = "User Report";
			this.Load += new System.EventHandler(this.UserReport_Form_Load);
            this.Main_Panel.ResumeLayout(false);
            this.ResumeLayout(false);

		} // End of InitializeComponent
	} // End of Class
} // End of Namespace
