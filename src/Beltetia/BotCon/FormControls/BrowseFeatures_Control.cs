/*
 * Shows a chosen feature either as description text or as pictures, with a text box and a picture
 * control stacked in one panel and the selected view brought to the front. Init must run after
 * construction: it fills the combo box from the feature list, sizes the scroll bar to the item
 * count, and picks the start feature and the start view. The combo box and scroll bar keep each
 * other in step through their change handlers, and arrow keys on the combo box page through
 * pictures.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Jalririo.Beltetia.BotCon.Business;
using Jalririo.Beltetia.BotCon.Controls;
using Jalririo.Determinator.Player.Utils.Help;

namespace Jalririo.Beltetia.BotCon.FormControls
{
    public class BrowseFeatures_Control : UserControl
    {
        #region Private variables

        private IContainer components;

        private ComboBox FeaturesComboBox;
        private Label label1;
        private Panel InfoPanel;
        private TextBox DescriptionTextBox;
        private RadioButton InfoText_RadioButton;
        private RadioButton InfoImage_RadioButton;
        private HeaderControl headerControl1;
        private HScrollBar Feature_ScrollBar;
        private RadioButton Labels_RadioButton;
        /// <summary>
        /// Added to InfoPanel only in Init; docked to fill, it covers the same area as the text
        /// box, so BringToFront decides which one is visible.
        /// </summary>
        private readonly Picture_Control _PictureControl = new Picture_Control("");

        #endregion

        // Construction / Destruction
        public BrowseFeatures_Control()
        {
            InitializeComponent();

            headerControl1.HeaderContextID = HelpConstants.Browse;
        }

        public void SetTitle(string title)
        {
            headerControl1.HeaderText = title;
        }

        public void Init(Feature feature, IEnumerable<Feature> featureList)
        {
            DescriptionTextBox.Font = AppSettings.Instance.Font;
            DescriptionTextBox.Select(0, 0);

            InfoPanel.Controls.Add(_PictureControl);
            _PictureControl.Dock = DockStyle.Fill;

            FeaturesComboBox.DataSource = new List<Feature>(featureList);
            FeaturesComboBox.DisplayMember = "Name";

            Feature_ScrollBar.Minimum = 0;
            // With 5 features Maximum is 4, so scroll values 0..4 match combo indices; an empty
            // list gives Maximum 0.
            Feature_ScrollBar.Maximum = Math.Max(0, FeaturesComboBox.Items.Count - 1);
            Feature_ScrollBar.SmallChange = 1;
            // LargeChange of 1 lets the user scroll all the way to Maximum, because the highest
            // reachable value is Maximum - LargeChange + 1.
            Feature_ScrollBar.LargeChange = 1;
            Feature_ScrollBar.Value = 0;

            // Changing the selection raises SelectedIndexChanged, which fills the description and
            // pictures and moves the scroll bar.
            if (feature != Feature.Empty)
            {
                FeaturesComboBox.SelectedItem = feature;
            }
            else if (FeaturesComboBox.Items.Count > 0)
            {
                FeaturesComboBox.SelectedIndex = 0;
            }
            // Any StartBrowse value other than "Text" opens in image view.
            if (AppSettings.Instance.StartBrowse == "Text")
            {
                InfoText_RadioButton.Checked = true;
                Show_Text();
            }
            else
            {
                InfoImage_RadioButton.Checked = true;
                Show_Image();
            }
        }

        private void FeaturesComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Show_Feature(FeaturesComboBox.SelectedValue as Feature);
            // Keeps the scroll bar position equal to the list index, so either control can drive
            // the other.
            Feature_ScrollBar.Value = FeaturesComboBox.SelectedIndex;
        }

        private void Show_Feature(Feature feature)
        {
            DescriptionTextBox.Text = feature.Description;
            _PictureControl.SetPictureList(feature.PictureList);
        }

        /// <summary>
        /// Only the Image button is wired to this handler; both buttons share a group, so switching
        /// either one changes Image's Checked state and raises it.
        /// </summary>
        private void InfoType_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (InfoText_RadioButton.Checked)
            {
                Show_Text();
            }

            if (InfoImage_RadioButton.Checked)
            {
                Show_Image();
            }
        }

        private void Show_Text()
        {
            DescriptionTextBox.BringToFront();
            FeaturesComboBox.Focus();
        }

        private void Show_Image()
        {
            _PictureControl.BringToFront();
            FeaturesComboBox.Focus();
        }

        /// <summary>
        /// Left and Right page pictures in either view; only Up and Down pass through to change the
        /// feature, and all other keys are swallowed.
        /// </summary>
        private void FeaturesComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                _PictureControl.NextPicture();
            }
            if (e.KeyCode == Keys.Left)
            {
                _PictureControl.PreviousPicture();
            }

            if ((e.KeyCode == Keys.Up) || (e.KeyCode == Keys.Down))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void FeaturesComboBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallowing every character stops typing from editing or searching the combo box
            // text.
            e.Handled = true;
        }

        private void Feature_ScrollBar_ValueChanged(object sender, EventArgs e)
        {
            FeaturesComboBox.SelectedIndex = Feature_ScrollBar.Value;
        }

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// The Labels radio button is created hidden and has no handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.FeaturesComboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.InfoPanel = new System.Windows.Forms.Panel();
            this.DescriptionTextBox = new System.Windows.Forms.TextBox();
            this.InfoText_RadioButton = new System.Windows.Forms.RadioButton();
            this.InfoImage_RadioButton = new System.Windows.Forms.RadioButton();
            this.Feature_ScrollBar = new System.Windows.Forms.HScrollBar();
            this.headerControl1 = new Jalririo.Beltetia.BotCon.Controls.HeaderControl();
            this.Labels_RadioButton = new System.Windows.Forms.RadioButton();
            this.InfoPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // FeaturesComboBox
            // 
            this.FeaturesComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FeaturesComboBox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.FeaturesComboBox.Location = new System.Drawing.Point(5, 45);
            this.FeaturesComboBox.Name = "FeaturesComboBox";
            this.FeaturesComboBox.Size = new System.Drawing.Size(190, 20);
            this.FeaturesComboBox.TabIndex = 0;
            this.FeaturesComboBox.SelectedIndexChanged += new System.EventHandler(this.FeaturesComboBox_SelectedIndexChanged);
            this.FeaturesComboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FeaturesComboBox_KeyPress);
            this.FeaturesComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FeaturesComboBox_KeyDown);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(5, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 15);
            this.label1.Text = "Feature:";
            // 
            // InfoPanel
            // 
            this.InfoPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.InfoPanel.Controls.Add(this.DescriptionTextBox);
            this.InfoPanel.Location = new System.Drawing.Point(5, 70);
            this.InfoPanel.Name = "InfoPanel";
            this.InfoPanel.Size = new System.Drawing.Size(230, 240);
            // 
            // DescriptionTextBox
            // 
            this.DescriptionTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DescriptionTextBox.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.DescriptionTextBox.Location = new System.Drawing.Point(0, 0);
            this.DescriptionTextBox.Multiline = true;
            this.DescriptionTextBox.Name = "DescriptionTextBox";
            this.DescriptionTextBox.ReadOnly = true;
            this.DescriptionTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DescriptionTextBox.Size = new System.Drawing.Size(230, 240);
            this.DescriptionTextBox.TabIndex = 0;
            this.DescriptionTextBox.Text = "Description";
            // 
            // InfoText_RadioButton
            // 
            this.InfoText_RadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.InfoText_RadioButton.Checked = true;
            this.InfoText_RadioButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.InfoText_RadioButton.Location = new System.Drawing.Point(125, 25);
            this.InfoText_RadioButton.Name = "InfoText_RadioButton";
            this.InfoText_RadioButton.Size = new System.Drawing.Size(45, 20);
            this.InfoText_RadioButton.TabIndex = 10;
            this.InfoText_RadioButton.TabStop = false;
            this.InfoText_RadioButton.Text = "Text";
            // 
            // InfoImage_RadioButton
            // 
            this.InfoImage_RadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.InfoImage_RadioButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.InfoImage_RadioButton.Location = new System.Drawing.Point(65, 25);
            this.InfoImage_RadioButton.Name = "InfoImage_RadioButton";
            this.InfoImage_RadioButton.Size = new System.Drawing.Size(55, 20);
            this.InfoImage_RadioButton.TabIndex = 9;
            this.InfoImage_RadioButton.TabStop = false;
            this.InfoImage_RadioButton.Text = "Image";
            this.InfoImage_RadioButton.CheckedChanged += new System.EventHandler(this.InfoType_RadioButton_CheckedChanged);
            // 
            // Feature_ScrollBar
            // 
            this.Feature_ScrollBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Feature_ScrollBar.LargeChange = 1;
            this.Feature_ScrollBar.Location = new System.Drawing.Point(198, 45);
            this.Feature_ScrollBar.Maximum = 1;
            this.Feature_ScrollBar.Name = "Feature_ScrollBar";
            this.Feature_ScrollBar.Size = new System.Drawing.Size(37, 20);
            this.Feature_ScrollBar.TabIndex = 26;
            this.Feature_ScrollBar.ValueChanged += new System.EventHandler(this.Feature_ScrollBar_ValueChanged);
            // 
            // headerControl1
            // 
            this.headerControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerControl1.HeaderText = "Browse Targets";
            this.headerControl1.Location = new System.Drawing.Point(0, 0);
            this.headerControl1.Name = "headerControl1";
            this.headerControl1.Size = new System.Drawing.Size(240, 25);
            this.headerControl1.TabIndex = 13;
            // 
            // Labels_RadioButton
            // 
            this.Labels_RadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Labels_RadioButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.Labels_RadioButton.Location = new System.Drawing.Point(175, 25);
            this.Labels_RadioButton.Name = "Labels_RadioButton";
            this.Labels_RadioButton.Size = new System.Drawing.Size(55, 20);
            this.Labels_RadioButton.TabIndex = 29;
            this.Labels_RadioButton.TabStop = false;
            this.Labels_RadioButton.Text = "Labels";
            this.Labels_RadioButton.Visible = false;
            // 
            // BrowseFeatures_Control
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.Labels_RadioButton);
            this.Controls.Add(this.Feature_ScrollBar);
            this.Controls.Add(this.headerControl1);
            this.Controls.Add(this.InfoText_RadioButton);
            this.Controls.Add(this.InfoImage_RadioButton);
            this.Controls.Add(this.FeaturesComboBox);
            this.Controls.Add(this.InfoPanel);
            this.Controls.Add(this.label1);
            this.Name = "BrowseFeatures_Control";
            this.Size = new System.Drawing.Size(240, 320);
            this.InfoPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

    }
}
