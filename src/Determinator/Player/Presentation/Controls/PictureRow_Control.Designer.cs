namespace Jalririo.Determinator.Player.Presentation.Controls
{
	partial class PictureRow_Control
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
			this.components = new System.ComponentModel.Container();
			this.Main_Panel = new System.Windows.Forms.Panel();
			this.MainToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.SuspendLayout();
			// 
			// Main_Panel
			// 
			this.Main_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Main_Panel.Location = new System.Drawing.Point(0, 0);
			this.Main_Panel.Name = "Main_Panel";
			this.Main_Panel.Size = new System.Drawing.Size(400, 200);
			this.Main_Panel.TabIndex = 0;
			// 
			// PictureRow_Control
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Controls.Add(this.Main_Panel);
			this.Name = "PictureRow_Control";
			this.Size = new System.Drawing.Size(400, 200);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Panel Main_Panel;
		private System.Windows.Forms.ToolTip MainToolTip;
	}
}
