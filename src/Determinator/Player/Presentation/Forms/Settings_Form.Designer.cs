using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalririo.Beltetia.BotCon.Controls;

namespace Jalririo.Determinator.Player.Presentation.Forms {
	public partial class Settings_Form {
		private IContainer components = null;

		private Button Reset_Button;
		private Button OK_Button;
		private Label FontSize_Label;
		private Label StartBrowse_Label;
        private ComboBox StartBrowse_ComboBox;
        private Label StartMatch_Label;
        private ComboBox StartMatch_ComboBox;
		private NumericUpDown FontSize_NumericUpDown;
        private Label ConfirmExit_Label;
        private CheckBox ConfirmExit_CheckBox;
		private Label SavePosition_Label;
		private CheckBox SavePosition_CheckBox;
		private Label SaveSize_Label;
		private CheckBox SaveSize_CheckBox;
		private ComboBox Color_ComboBox;
		private Label Color_Label;
		private HeaderControl headerControl1;
		private ComboBox Language_ComboBox;
		private Label Language_Label;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		} // End of Dispose

		private void InitializeComponent() {
			this.Reset_Button = new System.Windows.Forms.Button();
			this.OK_Button = new System.Windows.Forms.Button();
			this.FontSize_Label = new System.Windows.Forms.Label();
			this.StartBrowse_Label = new System.Windows.Forms.Label();
			this.StartBrowse_ComboBox = new System.Windows.Forms.ComboBox();
			this.StartMatch_Label = new System.Windows.Forms.Label();
			this.StartMatch_ComboBox = new System.Windows.Forms.ComboBox();
			this.FontSize_NumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.ConfirmExit_Label = new System.Windows.Forms.Label();
			this.ConfirmExit_CheckBox = new System.Windows.Forms.CheckBox();
			this.SavePosition_Label = new System.Windows.Forms.Label();
			this.SavePosition_CheckBox = new System.Windows.Forms.CheckBox();
			this.SaveSize_Label = new System.Windows.Forms.Label();
			this.SaveSize_CheckBox = new System.Windows.Forms.CheckBox();
			this.Color_ComboBox = new System.Windows.Forms.ComboBox();
			this.Color_Label = new System.Windows.Forms.Label();
			this.headerControl1 = new Jalririo.Beltetia.BotCon.Controls.HeaderControl();
			this.Language_ComboBox = new ComboBox();
			this.Language_Label = new Label();
			((System.ComponentModel.ISupportInitialize)(this.FontSize_NumericUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// Reset_Button
			// 
			this.Reset_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.Reset_Button.BackColor = System.Drawing.Color.LightGray;
			this.Reset_Button.Location = new System.Drawing.Point(10, 306);
			this.Reset_Button.Name = "Reset_Button";
			this.Reset_Button.Size = new System.Drawing.Size(105, 40);
			this.Reset_Button.TabIndex = 8;
			this.Reset_Button.Text = "Reset";
			this.Reset_Button.UseVisualStyleBackColor = false;
			this.Reset_Button.Click += new System.EventHandler(this.Reset_Button_Click);
			// 
			// OK_Button
			// 
			this.OK_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.OK_Button.BackColor = System.Drawing.Color.LightGray;
			this.OK_Button.Location = new System.Drawing.Point(125, 306);
			this.OK_Button.Name = "OK_Button";
			this.OK_Button.Size = new System.Drawing.Size(105, 40);
			this.OK_Button.TabIndex = 9;
			this.OK_Button.Text = "OK";
			this.OK_Button.UseVisualStyleBackColor = false;
			this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
			// 
			// FontSize_Label
			// 
			this.FontSize_Label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.FontSize_Label.Location = new System.Drawing.Point(10, 40);
			this.FontSize_Label.Name = "FontSize_Label";
			this.FontSize_Label.Size = new System.Drawing.Size(150, 20);
			this.FontSize_Label.TabIndex = 63;
			this.FontSize_Label.Text = "Font Size:";
			this.FontSize_Label.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// StartBrowse_Label
			// 
			this.StartBrowse_Label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.StartBrowse_Label.Location = new System.Drawing.Point(10, 65);
			this.StartBrowse_Label.Name = "StartBrowse_Label";
			this.StartBrowse_Label.Size = new System.Drawing.Size(150, 20);
			this.StartBrowse_Label.TabIndex = 64;
			this.StartBrowse_Label.Text = "Start Browse with:";
			this.StartBrowse_Label.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// StartBrowse_ComboBox
			// 
			this.StartBrowse_ComboBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.StartBrowse_ComboBox.Items.AddRange(new object[] {
            "Image",
            "Text"});
			this.StartBrowse_ComboBox.Location = new System.Drawing.Point(170, 61);
			this.StartBrowse_ComboBox.Name = "StartBrowse_ComboBox";
			this.StartBrowse_ComboBox.Size = new System.Drawing.Size(60, 21);
			this.StartBrowse_ComboBox.TabIndex = 14;
			// 
			// StartMatch_Label
			// 
			this.StartMatch_Label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.StartMatch_Label.Location = new System.Drawing.Point(10, 90);
			this.StartMatch_Label.Name = "StartMatch_Label";
			this.StartMatch_Label.Size = new System.Drawing.Size(150, 20);
			this.StartMatch_Label.TabIndex = 65;
			this.StartMatch_Label.Text = "Start Match with:";
			this.StartMatch_Label.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// StartMatch_ComboBox
			// 
			this.StartMatch_ComboBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.StartMatch_ComboBox.Items.AddRange(new object[] {
            "Image",
            "Text"});
			this.StartMatch_ComboBox.Location = new System.Drawing.Point(170, 86);
			this.StartMatch_ComboBox.Name = "StartMatch_ComboBox";
			this.StartMatch_ComboBox.Size = new System.Drawing.Size(60, 21);
			this.StartMatch_ComboBox.TabIndex = 17;
			// 
			// FontSize_NumericUpDown
			// 
			this.FontSize_NumericUpDown.Font = new System.Drawing.Font("Tahoma", 8F);
			this.FontSize_NumericUpDown.Location = new System.Drawing.Point(170, 36);
			this.FontSize_NumericUpDown.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
			this.FontSize_NumericUpDown.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
			this.FontSize_NumericUpDown.Name = "FontSize_NumericUpDown";
			this.FontSize_NumericUpDown.Size = new System.Drawing.Size(60, 20);
			this.FontSize_NumericUpDown.TabIndex = 29;
			this.FontSize_NumericUpDown.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
			// 
			// ConfirmExit_Label
			// 
			this.ConfirmExit_Label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.ConfirmExit_Label.Location = new System.Drawing.Point(10, 115);
			this.ConfirmExit_Label.Name = "ConfirmExit_Label";
			this.ConfirmExit_Label.Size = new System.Drawing.Size(180, 20);
			this.ConfirmExit_Label.TabIndex = 66;
			this.ConfirmExit_Label.Text = "Ask Confirmation on Exit:";
			this.ConfirmExit_Label.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// ConfirmExit_CheckBox
			// 
			this.ConfirmExit_CheckBox.Location = new System.Drawing.Point(210, 112);
			this.ConfirmExit_CheckBox.Name = "ConfirmExit_CheckBox";
			this.ConfirmExit_CheckBox.Size = new System.Drawing.Size(20, 20);
			this.ConfirmExit_CheckBox.TabIndex = 37;
			// 
			// SavePosition_Label
			// 
			this.SavePosition_Label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.SavePosition_Label.Location = new System.Drawing.Point(10, 141);
			this.SavePosition_Label.Name = "SavePosition_Label";
			this.SavePosition_Label.Size = new System.Drawing.Size(180, 20);
			this.SavePosition_Label.TabIndex = 67;
			this.SavePosition_Label.Text = "Save Window Position on Exit:";
			this.SavePosition_Label.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// SavePosition_CheckBox
			// 
			this.SavePosition_CheckBox.Location = new System.Drawing.Point(210, 138);
			this.SavePosition_CheckBox.Name = "SavePosition_CheckBox";
			this.SavePosition_CheckBox.Size = new System.Drawing.Size(20, 20);
			this.SavePosition_CheckBox.TabIndex = 44;
			// 
			// SaveSize_Label
			// 
			this.SaveSize_Label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.SaveSize_Label.Location = new System.Drawing.Point(10, 166);
			this.SaveSize_Label.Name = "SaveSize_Label";
			this.SaveSize_Label.Size = new System.Drawing.Size(180, 20);
			this.SaveSize_Label.TabIndex = 69;
			this.SaveSize_Label.Text = "Save Window Size on Exit:";
			this.SaveSize_Label.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// SaveSize_CheckBox
			// 
			this.SaveSize_CheckBox.Location = new System.Drawing.Point(210, 164);
			this.SaveSize_CheckBox.Name = "SaveSize_CheckBox";
			this.SaveSize_CheckBox.Size = new System.Drawing.Size(20, 20);
			this.SaveSize_CheckBox.TabIndex = 47;
			// 
			// Color_ComboBox
			// 
			this.Color_ComboBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.Color_ComboBox.Location = new System.Drawing.Point(132, 190);
			this.Color_ComboBox.Name = "Color_ComboBox";
			this.Color_ComboBox.Size = new System.Drawing.Size(98, 21);
			this.Color_ComboBox.TabIndex = 55;
			this.Color_ComboBox.SelectedIndexChanged += new System.EventHandler(this.Color_ComboBox_SelectedIndexChanged);
			// 
			// Color_Label
			// 
			this.Color_Label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Color_Label.Location = new System.Drawing.Point(10, 192);
			this.Color_Label.Name = "Color_Label";
			this.Color_Label.Size = new System.Drawing.Size(116, 20);
			this.Color_Label.TabIndex = 68;
			this.Color_Label.Text = "Color Theme:";
			this.Color_Label.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// headerControl1
			// 
			this.headerControl1.BackColor = System.Drawing.SystemColors.Window;
			this.headerControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.headerControl1.HeaderContextID = 0;
			this.headerControl1.HeaderText = "Settings";
			this.headerControl1.Location = new System.Drawing.Point(0, 0);
			this.headerControl1.Name = "headerControl1";
			this.headerControl1.Size = new System.Drawing.Size(284, 25);
			this.headerControl1.TabIndex = 62;
			// 
			// Language_ComboBox
			// 
			this.Language_ComboBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.Language_ComboBox.Items.AddRange(new object[] {
			    "NL",
			    "UK"});
			this.Language_ComboBox.Location = new System.Drawing.Point(132, 215);
			this.Language_ComboBox.Name = "Language_ComboBox";
			this.Language_ComboBox.Size = new System.Drawing.Size(98, 21);
			this.Language_ComboBox.TabIndex = 70;
			// 
			// Language_Label
			// 
			this.Language_Label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Language_Label.Location = new System.Drawing.Point(10, 217);
			this.Language_Label.Name = "Language_Label";
			this.Language_Label.Size = new System.Drawing.Size(116, 20);
			this.Language_Label.TabIndex = 70;
			this.Language_Label.Text = "Language:";
			this.Language_Label.TextAlign = ContentAlignment.TopRight;
			// 
			// Settings_Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(284, 361);
			this.Controls.Add(this.headerControl1);
			this.Controls.Add(this.FontSize_Label);
			this.Controls.Add(this.FontSize_NumericUpDown);
			this.Controls.Add(this.StartBrowse_Label);
			this.Controls.Add(this.StartBrowse_ComboBox);
			this.Controls.Add(this.StartMatch_Label);
			this.Controls.Add(this.StartMatch_ComboBox);
			this.Controls.Add(this.ConfirmExit_Label);
			this.Controls.Add(this.ConfirmExit_CheckBox);
			this.Controls.Add(this.SavePosition_Label);
			this.Controls.Add(this.SavePosition_CheckBox);
			this.Controls.Add(this.Color_Label);
			this.Controls.Add(this.Color_ComboBox);
			this.Controls.Add(this.SaveSize_Label);
			this.Controls.Add(this.SaveSize_CheckBox);
			this.Controls.Add(this.Language_Label);
			this.Controls.Add(this.Language_ComboBox);
			this.Controls.Add(this.OK_Button);
			this.Controls.Add(this.Reset_Button);
			this.Name = "Settings_Form";
			this.Text = "Settings";
			this.Load += new System.EventHandler(this.Settings_Form_Load);
			((System.ComponentModel.ISupportInitialize)(this.FontSize_NumericUpDown)).EndInit();
			this.ResumeLayout(false);
		} // End of InitializeComponent
	} // End of Class
} // End of Namespace
