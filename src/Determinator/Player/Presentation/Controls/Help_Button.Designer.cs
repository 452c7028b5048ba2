namespace Jalririo.Determinator.Player.Presentation.Controls
{
	partial class Help_Button
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Help_Button));
			this.Icon_PictureBox = new System.Windows.Forms.PictureBox();
			this.SuspendLayout();
			// 
			// Icon_PictureBox
			// 
			this.Icon_PictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Icon_PictureBox.Image = ((System.Drawing.Image)(resources.GetObject("Icon_PictureBox.Image")));
			this.Icon_PictureBox.Location = new System.Drawing.Point(0, 0);
			this.Icon_PictureBox.Name = "Icon_PictureBox";
			this.Icon_PictureBox.Size = new System.Drawing.Size(16, 16);
			this.Icon_PictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.Icon_PictureBox.Click += new System.EventHandler(this.Icon_PictureBox_Click);
			// 
			// Help_Button
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add(this.Icon_PictureBox);
			this.Name = "Help_Button";
			this.Size = new System.Drawing.Size(16, 16);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.PictureBox Icon_PictureBox;
	}
}
