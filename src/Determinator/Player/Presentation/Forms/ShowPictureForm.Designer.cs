using System.Drawing;
using Jalririo.Beltetia.BotCon.Controls;

namespace Jalririo.Determinator.Player.Presentation.Forms {
	public partial class ShowPictureForm {
		private System.ComponentModel.IContainer components = null;

		private HeaderControl headerControl1;
		private Picture_Control Picture;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		} // End of Dispose

		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowPictureForm));
            this.headerControl1 = new Jalririo.Beltetia.BotCon.Controls.HeaderControl();
            this.Picture = new Jalririo.Beltetia.BotCon.Controls.Picture_Control();
			this.SuspendLayout();
			// 
			// headerControl1
			// 
			this.headerControl1.BackColor = System.Drawing.SystemColors.Window;
			this.headerControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.headerControl1.HeaderContextID = 0;
			this.headerControl1.HeaderText = "Picture";
			this.headerControl1.Location = new System.Drawing.Point(0, 0);
			this.headerControl1.Name = "headerControl1";
			this.headerControl1.Size = new System.Drawing.Size(464, 25);
			this.headerControl1.TabIndex = 0;
			// 
			// Picture
			// 
			this.Picture.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Picture.Empty = ((System.Drawing.Image)(resources.GetObject("Picture.Empty")));
			this.Picture.Location = new System.Drawing.Point(0, 25);
			this.Picture.Name = "Picture";
			this.Picture.PictureList = "";
			this.Picture.Size = new System.Drawing.Size(464, 576);
			this.Picture.TabIndex = 1;
			// 
			// ShowPictureForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(464, 601);
			this.Controls.Add(this.Picture);
			this.Controls.Add(this.headerControl1);
			this.MinimumSize = new System.Drawing.Size(300, 300);
			this.Name = "ShowPictureForm";
			this.Text = "Picture";
			this.ResumeLayout(false);

		} // End of InitializeComponent
	} // End of Class
} // End of Namespace
