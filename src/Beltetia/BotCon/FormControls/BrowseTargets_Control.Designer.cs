namespace Jalririo.Beltetia.BotCon.FormControls {
    partial class BrowseTargets_Control {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.TargetsComboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.InfoPanel = new System.Windows.Forms.Panel();
            this.Labels_TextBox = new System.Windows.Forms.TextBox();
            this.Description_TextBox = new System.Windows.Forms.TextBox();
            this.InfoText_RadioButton = new System.Windows.Forms.RadioButton();
            this.InfoImage_RadioButton = new System.Windows.Forms.RadioButton();
            this.Target_ScrollBar = new System.Windows.Forms.HScrollBar();
            this.InfoLabel_RadioButton = new System.Windows.Forms.RadioButton();
            this.headerControl1 = new Jalririo.Beltetia.BotCon.Controls.HeaderControl();
            this.InfoPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // TargetsComboBox
            // 
            this.TargetsComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TargetsComboBox.Font = new System.Drawing.Font("Tahoma", 8F);
            this.TargetsComboBox.Location = new System.Drawing.Point(5, 45);
            this.TargetsComboBox.Name = "TargetsComboBox";
            this.TargetsComboBox.Size = new System.Drawing.Size(190, 21);
            this.TargetsComboBox.TabIndex = 0;
            this.TargetsComboBox.SelectedIndexChanged += new System.EventHandler(this.TargetsComboBox_SelectedIndexChanged);
            this.TargetsComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TargetsComboBox_KeyDown);
            this.TargetsComboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TargetsComboBox_KeyPress);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(5, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 15);
            this.label1.TabIndex = 32;
            this.label1.Text = "Target:";
            // 
            // InfoPanel
            // 
            this.InfoPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.InfoPanel.Controls.Add(this.Labels_TextBox);
            this.InfoPanel.Controls.Add(this.Description_TextBox);
            this.InfoPanel.Location = new System.Drawing.Point(5, 70);
            this.InfoPanel.Name = "InfoPanel";
            this.InfoPanel.Size = new System.Drawing.Size(230, 240);
            this.InfoPanel.TabIndex = 31;
            // 
            // Labels_TextBox
            // 
            this.Labels_TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Labels_TextBox.Font = new System.Drawing.Font("Tahoma", 8F);
            this.Labels_TextBox.Location = new System.Drawing.Point(0, 0);
            this.Labels_TextBox.Multiline = true;
            this.Labels_TextBox.Name = "Labels_TextBox";
            this.Labels_TextBox.ReadOnly = true;
            this.Labels_TextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Labels_TextBox.Size = new System.Drawing.Size(230, 240);
            this.Labels_TextBox.TabIndex = 1;
            this.Labels_TextBox.Text = "Labels";
            // 
            // Description_TextBox
            // 
            this.Description_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Description_TextBox.Font = new System.Drawing.Font("Tahoma", 8F);
            this.Description_TextBox.Location = new System.Drawing.Point(0, 0);
            this.Description_TextBox.Multiline = true;
            this.Description_TextBox.Name = "Description_TextBox";
            this.Description_TextBox.ReadOnly = true;
            this.Description_TextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Description_TextBox.Size = new System.Drawing.Size(230, 240);
            this.Description_TextBox.TabIndex = 0;
            this.Description_TextBox.Text = "Description";
            // 
            // InfoText_RadioButton
            // 
            this.InfoText_RadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.InfoText_RadioButton.Checked = true;
            this.InfoText_RadioButton.Font = new System.Drawing.Font("Tahoma", 8F);
            this.InfoText_RadioButton.Location = new System.Drawing.Point(122, 25);
            this.InfoText_RadioButton.Name = "InfoText_RadioButton";
            this.InfoText_RadioButton.Size = new System.Drawing.Size(52, 20);
            this.InfoText_RadioButton.TabIndex = 10;
            this.InfoText_RadioButton.Text = "Text";
            // 
            // InfoImage_RadioButton
            // 
            this.InfoImage_RadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.InfoImage_RadioButton.Font = new System.Drawing.Font("Tahoma", 8F);
            this.InfoImage_RadioButton.Location = new System.Drawing.Point(61, 25);
            this.InfoImage_RadioButton.Name = "InfoImage_RadioButton";
            this.InfoImage_RadioButton.Size = new System.Drawing.Size(55, 20);
            this.InfoImage_RadioButton.TabIndex = 9;
            this.InfoImage_RadioButton.Text = "Image";
            this.InfoImage_RadioButton.CheckedChanged += new System.EventHandler(this.InfoType_RadioButton_CheckedChanged);
            // 
            // Target_ScrollBar
            // 
            this.Target_ScrollBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Target_ScrollBar.LargeChange = 1;
            this.Target_ScrollBar.Location = new System.Drawing.Point(197, 45);
            this.Target_ScrollBar.Maximum = 1;
            this.Target_ScrollBar.Name = "Target_ScrollBar";
            this.Target_ScrollBar.Size = new System.Drawing.Size(38, 20);
            this.Target_ScrollBar.TabIndex = 26;
            this.Target_ScrollBar.ValueChanged += new System.EventHandler(this.Target_ScrollBar_ValueChanged);
            // 
            // InfoLabel_RadioButton
            // 
            this.InfoLabel_RadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.InfoLabel_RadioButton.Font = new System.Drawing.Font("Tahoma", 8F);
            this.InfoLabel_RadioButton.Location = new System.Drawing.Point(180, 25);
            this.InfoLabel_RadioButton.Name = "InfoLabel_RadioButton";
            this.InfoLabel_RadioButton.Size = new System.Drawing.Size(55, 20);
            this.InfoLabel_RadioButton.TabIndex = 30;
            this.InfoLabel_RadioButton.Text = "Labels";
            this.InfoLabel_RadioButton.CheckedChanged += new System.EventHandler(this.InfoType_RadioButton_CheckedChanged);
            // 
            // headerControl1
            // 
            this.headerControl1.BackColor = System.Drawing.SystemColors.Window;
            this.headerControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerControl1.HeaderContextID = 0;
            this.headerControl1.HeaderText = "Browse Targets";
            this.headerControl1.Location = new System.Drawing.Point(0, 0);
            this.headerControl1.Name = "headerControl1";
            this.headerControl1.Size = new System.Drawing.Size(240, 25);
            this.headerControl1.TabIndex = 13;
            // 
            // BrowseTargets_Control
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.InfoLabel_RadioButton);
            this.Controls.Add(this.Target_ScrollBar);
            this.Controls.Add(this.headerControl1);
            this.Controls.Add(this.InfoText_RadioButton);
            this.Controls.Add(this.InfoImage_RadioButton);
            this.Controls.Add(this.TargetsComboBox);
            this.Controls.Add(this.InfoPanel);
            this.Controls.Add(this.label1);
            this.Name = "BrowseTargets_Control";
            this.Size = new System.Drawing.Size(240, 320);
            this.InfoPanel.ResumeLayout(false);
            this.InfoPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox TargetsComboBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel InfoPanel;
        private System.Windows.Forms.TextBox Description_TextBox;
        private System.Windows.Forms.RadioButton InfoText_RadioButton;
        private System.Windows.Forms.RadioButton InfoImage_RadioButton;
        private Controls.HeaderControl headerControl1;
        private System.Windows.Forms.HScrollBar Target_ScrollBar;
        private System.Windows.Forms.RadioButton InfoLabel_RadioButton;
        private System.Windows.Forms.TextBox Labels_TextBox;
    }
}
