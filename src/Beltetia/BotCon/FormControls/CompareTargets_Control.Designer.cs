namespace Jalririo.Beltetia.BotCon.FormControls
{
    public partial class CompareTargets_Control
    {
        System.ComponentModel.IContainer components;
        System.Windows.Forms.ComboBox TargetsB_ComboBox;
        System.Windows.Forms.Label TargetA_Label;
        System.Windows.Forms.ComboBox TargetsA_ComboBox;
        System.Windows.Forms.Label TargetB_Label;
        System.Windows.Forms.Panel ComparePanel;
        Jalririo.Beltetia.BotCon.Controls.HeaderControl headerControl1;
        System.Windows.Forms.HScrollBar TargetA_ScrollBar;
        System.Windows.Forms.HScrollBar TargetB_ScrollBar;
        System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        System.Windows.Forms.Label label3;
        System.Windows.Forms.Label label4;
        System.Windows.Forms.Label TargetFeature_Label;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent()
        {
            this.TargetsB_ComboBox = new System.Windows.Forms.ComboBox();
            this.TargetsA_ComboBox = new System.Windows.Forms.ComboBox();
            this.TargetA_Label = new System.Windows.Forms.Label();
            this.TargetB_Label = new System.Windows.Forms.Label();
            this.ComparePanel = new System.Windows.Forms.Panel();
            this.TargetA_ScrollBar = new System.Windows.Forms.HScrollBar();
            this.TargetB_ScrollBar = new System.Windows.Forms.HScrollBar();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.TargetFeature_Label = new System.Windows.Forms.Label();
            this.headerControl1 = new Jalririo.Beltetia.BotCon.Controls.HeaderControl();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TargetsB_ComboBox
            // 
            this.TargetsB_ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TargetsB_ComboBox.Font = new System.Drawing.Font("Tahoma", 8F);
            this.TargetsB_ComboBox.Items.AddRange(new object[] {
            "Description",
            "Image 1 - Features Dense",
            "Image 2 - Features Spread"});
            this.TargetsB_ComboBox.Location = new System.Drawing.Point(65, 65);
            this.TargetsB_ComboBox.Name = "TargetsB_ComboBox";
            this.TargetsB_ComboBox.Size = new System.Drawing.Size(130, 21);
            this.TargetsB_ComboBox.TabIndex = 8;
            this.TargetsB_ComboBox.SelectedIndexChanged += new System.EventHandler(this.TargetComboBox_SelectedIndexChanged);
            // 
            // TargetsA_ComboBox
            // 
            this.TargetsA_ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TargetsA_ComboBox.Font = new System.Drawing.Font("Tahoma", 8F);
            this.TargetsA_ComboBox.Location = new System.Drawing.Point(65, 40);
            this.TargetsA_ComboBox.Name = "TargetsA_ComboBox";
            this.TargetsA_ComboBox.Size = new System.Drawing.Size(130, 21);
            this.TargetsA_ComboBox.TabIndex = 7;
            this.TargetsA_ComboBox.SelectedIndexChanged += new System.EventHandler(this.TargetComboBox_SelectedIndexChanged);
            // 
            // TargetA_Label
            // 
            this.TargetA_Label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.TargetA_Label.Location = new System.Drawing.Point(5, 42);
            this.TargetA_Label.Name = "TargetA_Label";
            this.TargetA_Label.Size = new System.Drawing.Size(60, 15);
            this.TargetA_Label.TabIndex = 56;
            this.TargetA_Label.Text = "Target A:";
            // 
            // TargetB_Label
            // 
            this.TargetB_Label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.TargetB_Label.Location = new System.Drawing.Point(5, 67);
            this.TargetB_Label.Name = "TargetB_Label";
            this.TargetB_Label.Size = new System.Drawing.Size(60, 15);
            this.TargetB_Label.TabIndex = 55;
            this.TargetB_Label.Text = "Target B:";
            // 
            // ComparePanel
            // 
            this.ComparePanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ComparePanel.AutoScroll = true;
            this.ComparePanel.Location = new System.Drawing.Point(5, 111);
            this.ComparePanel.Name = "ComparePanel";
            this.ComparePanel.Size = new System.Drawing.Size(230, 205);
            this.ComparePanel.TabIndex = 54;
            // 
            // TargetA_ScrollBar
            // 
            this.TargetA_ScrollBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TargetA_ScrollBar.LargeChange = 1;
            this.TargetA_ScrollBar.Location = new System.Drawing.Point(198, 40);
            this.TargetA_ScrollBar.Maximum = 1;
            this.TargetA_ScrollBar.Name = "TargetA_ScrollBar";
            this.TargetA_ScrollBar.Size = new System.Drawing.Size(37, 20);
            this.TargetA_ScrollBar.TabIndex = 49;
            this.TargetA_ScrollBar.ValueChanged += new System.EventHandler(this.TargetA_ScrollBar_ValueChanged);
            // 
            // TargetB_ScrollBar
            // 
            this.TargetB_ScrollBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TargetB_ScrollBar.LargeChange = 1;
            this.TargetB_ScrollBar.Location = new System.Drawing.Point(198, 65);
            this.TargetB_ScrollBar.Maximum = 1;
            this.TargetB_ScrollBar.Name = "TargetB_ScrollBar";
            this.TargetB_ScrollBar.Size = new System.Drawing.Size(37, 20);
            this.TargetB_ScrollBar.TabIndex = 50;
            this.TargetB_ScrollBar.ValueChanged += new System.EventHandler(this.TargetB_ScrollBar_ValueChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.TargetFeature_Label, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 92);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(230, 15);
            this.tableLayoutPanel1.TabIndex = 57;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(175, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 15);
            this.label3.TabIndex = 55;
            this.label3.Text = "B:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(118, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 15);
            this.label4.TabIndex = 54;
            this.label4.Text = "A:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TargetFeature_Label
            // 
            this.TargetFeature_Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TargetFeature_Label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.TargetFeature_Label.Location = new System.Drawing.Point(3, 0);
            this.TargetFeature_Label.Name = "TargetFeature_Label";
            this.TargetFeature_Label.Size = new System.Drawing.Size(109, 15);
            this.TargetFeature_Label.TabIndex = 52;
            this.TargetFeature_Label.Text = "Feature:";
            this.TargetFeature_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // headerControl1
            // 
            this.headerControl1.BackColor = System.Drawing.SystemColors.Window;
            this.headerControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerControl1.HeaderContextID = 0;
            this.headerControl1.HeaderText = "Compare Targets";
            this.headerControl1.Location = new System.Drawing.Point(0, 0);
            this.headerControl1.Name = "headerControl1";
            this.headerControl1.Size = new System.Drawing.Size(240, 25);
            this.headerControl1.TabIndex = 10;
            // 
            // CompareTargets_Control
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.TargetB_ScrollBar);
            this.Controls.Add(this.TargetA_ScrollBar);
            this.Controls.Add(this.headerControl1);
            this.Controls.Add(this.ComparePanel);
            this.Controls.Add(this.TargetB_Label);
            this.Controls.Add(this.TargetsB_ComboBox);
            this.Controls.Add(this.TargetA_Label);
            this.Controls.Add(this.TargetsA_ComboBox);
            this.Name = "CompareTargets_Control";
            this.Size = new System.Drawing.Size(240, 331);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
