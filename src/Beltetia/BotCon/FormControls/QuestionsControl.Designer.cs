namespace Jalririo.Beltetia.BotCon.FormControls
{
    partial class QuestionsControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ButtonPanel = new System.Windows.Forms.Panel();
            this.Main_Panel = new System.Windows.Forms.Panel();
            this.Results_Button = new System.Windows.Forms.Button();
            this.Main_HeaderControl = new Jalririo.Beltetia.BotCon.Controls.HeaderControl();
            this.Question_Label = new System.Windows.Forms.Label();
            this.Question_ComboBox = new System.Windows.Forms.ComboBox();
            this.InfoText_RadioButton = new System.Windows.Forms.RadioButton();
            this.InfoImage_RadioButton = new System.Windows.Forms.RadioButton();
            this.Info_Panel = new System.Windows.Forms.Panel();
            this.Description_TextBox = new System.Windows.Forms.TextBox();
            this.Main_Panel.SuspendLayout();
            this.Info_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonPanel.Location = new System.Drawing.Point(0, 290);
            this.ButtonPanel.Name = "ButtonPanel";
            this.ButtonPanel.Size = new System.Drawing.Size(240, 30);
            // 
            // Main_Panel
            // 
            this.Main_Panel.Controls.Add(this.Results_Button);
            this.Main_Panel.Controls.Add(this.Main_HeaderControl);
            this.Main_Panel.Controls.Add(this.Question_Label);
            this.Main_Panel.Controls.Add(this.Question_ComboBox);
            this.Main_Panel.Controls.Add(this.InfoText_RadioButton);
            this.Main_Panel.Controls.Add(this.InfoImage_RadioButton);
            this.Main_Panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Main_Panel.Location = new System.Drawing.Point(0, 0);
            this.Main_Panel.Name = "Main_Panel";
            this.Main_Panel.Size = new System.Drawing.Size(240, 65);
            // 
            // Results_Button
            // 
            this.Results_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Results_Button.Location = new System.Drawing.Point(175, 25);
            this.Results_Button.Name = "Results_Button";
            this.Results_Button.Size = new System.Drawing.Size(60, 20);
            this.Results_Button.TabIndex = 12;
            this.Results_Button.Text = "Results";
            this.Results_Button.Click += new System.EventHandler(this.Results_Button_Click);
            // 
            // Main_HeaderControl
            // 
            this.Main_HeaderControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.Main_HeaderControl.HeaderText = "Match";
            this.Main_HeaderControl.Location = new System.Drawing.Point(0, 0);
            this.Main_HeaderControl.Name = "Main_HeaderControl";
            this.Main_HeaderControl.Size = new System.Drawing.Size(240, 25);
            this.Main_HeaderControl.TabIndex = 10;
            // 
            // Question_Label
            // 
            this.Question_Label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.Question_Label.Location = new System.Drawing.Point(5, 28);
            this.Question_Label.Name = "Question_Label";
            this.Question_Label.Size = new System.Drawing.Size(60, 15);
            this.Question_Label.Text = "Question:    Answer each question by pressing the buttons:";
            // 
            // Question_ComboBox
            // 
            this.Question_ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question_ComboBox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.Question_ComboBox.Items.Add("01. Colour predominantly white ?");
            this.Question_ComboBox.Items.Add("02. ajhlkjgdlkhagds");
            this.Question_ComboBox.Items.Add("03. aidgalshdgas");
            this.Question_ComboBox.Items.Add("04. adjhaksjdgha");
            this.Question_ComboBox.Location = new System.Drawing.Point(5, 45);
            this.Question_ComboBox.Name = "Question_ComboBox";
            this.Question_ComboBox.Size = new System.Drawing.Size(230, 20);
            this.Question_ComboBox.TabIndex = 3;
            this.Question_ComboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.QuestionComboBox_KeyPress);
            this.Question_ComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.QuestionComboBox_KeyDown);
            // 
            // InfoText_RadioButton
            // 
            this.InfoText_RadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.InfoText_RadioButton.Checked = true;
            this.InfoText_RadioButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.InfoText_RadioButton.Location = new System.Drawing.Point(125, 25);
            this.InfoText_RadioButton.Name = "InfoText_RadioButton";
            this.InfoText_RadioButton.Size = new System.Drawing.Size(45, 19);
            this.InfoText_RadioButton.TabIndex = 8;
            this.InfoText_RadioButton.Text = "Text";
            this.InfoText_RadioButton.CheckedChanged += new System.EventHandler(this.InfoType_RadioButton_CheckedChanged);
            // 
            // InfoImage_RadioButton
            // 
            this.InfoImage_RadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.InfoImage_RadioButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.InfoImage_RadioButton.Location = new System.Drawing.Point(70, 25);
            this.InfoImage_RadioButton.Name = "InfoImage_RadioButton";
            this.InfoImage_RadioButton.Size = new System.Drawing.Size(55, 19);
            this.InfoImage_RadioButton.TabIndex = 7;
            this.InfoImage_RadioButton.TabStop = false;
            this.InfoImage_RadioButton.Text = "Image";
            this.InfoImage_RadioButton.CheckedChanged += new System.EventHandler(this.InfoType_RadioButton_CheckedChanged);
            // 
            // Info_Panel
            // 
            this.Info_Panel.Controls.Add(this.Description_TextBox);
            this.Info_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Info_Panel.Location = new System.Drawing.Point(0, 65);
            this.Info_Panel.Name = "Info_Panel";
            this.Info_Panel.Size = new System.Drawing.Size(240, 225);
            // 
            // Description_TextBox
            // 
            this.Description_TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Description_TextBox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.Description_TextBox.Location = new System.Drawing.Point(0, 0);
            this.Description_TextBox.Multiline = true;
            this.Description_TextBox.Name = "Description_TextBox";
            this.Description_TextBox.ReadOnly = true;
            this.Description_TextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Description_TextBox.Size = new System.Drawing.Size(240, 225);
            this.Description_TextBox.TabIndex = 0;
            this.Description_TextBox.Text = "Information about the feature";
            // 
            // QuestionsControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.Info_Panel);
            this.Controls.Add(this.Main_Panel);
            this.Controls.Add(this.ButtonPanel);
            this.Name = "QuestionsControl";
            this.Size = new System.Drawing.Size(240, 320);
            this.Main_Panel.ResumeLayout(false);
            this.Info_Panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel ButtonPanel;
        private System.Windows.Forms.Panel Main_Panel;
        private System.Windows.Forms.Label Question_Label;
        private System.Windows.Forms.ComboBox Question_ComboBox;
        private System.Windows.Forms.Panel Info_Panel;
        private System.Windows.Forms.TextBox Description_TextBox;
        private System.Windows.Forms.RadioButton InfoImage_RadioButton;
        private System.Windows.Forms.RadioButton InfoText_RadioButton;
        private Jalririo.Beltetia.BotCon.Controls.HeaderControl Main_HeaderControl;
        private System.Windows.Forms.Button Results_Button;
    }
}
