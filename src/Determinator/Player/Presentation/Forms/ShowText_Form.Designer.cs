using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jalririo.Determinator.Player.Presentation.Forms {
	public partial class ShowText_Form {
		private IContainer components = null;

		private TextBox Contents_TextBox;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		} // End of Dispose

		private void InitializeComponent() {
			this.Contents_TextBox = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// Contents_TextBox
			// 
			this.Contents_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.Contents_TextBox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.Contents_TextBox.Location = new System.Drawing.Point(5, 5);
			this.Contents_TextBox.Multiline = true;
			this.Contents_TextBox.Name = "Contents_TextBox";
			this.Contents_TextBox.ReadOnly = true;
			this.Contents_TextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.Contents_TextBox.Size = new System.Drawing.Size(230, 352);
			this.Contents_TextBox.TabIndex = 1;
			// 
			// ShowText_Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 360);
			this.Controls.Add(this.Contents_TextBox);
			this.Name = "ShowText_Form";
			this.Text = "Text";
			this.ResumeLayout(false);
		} // End of InitializeComponent
	} // End of Class
} // End of Namespace
