using System;
using Jalririo.Beltetia.BotCon.Controls;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Jalririo.Determinator.Player.Presentation.Forms
{
    using Business = Jalririo.Beltetia.BotCon.Business;
    using Common = Jalririo.Beltetia.BotCon.Common;
    /// <summary>
    /// Dialog for ticking feature groups. OK with at least one group ticked sets DialogResult to
    /// Yes and fills SelectedGroups in the order of the list passed to Init. Cancel closes with
    /// DialogResult.Cancel through the button's designer setting.
    /// </summary>
    public class SelectGroups_Form : Master_Form
    {
        /// <summary>
        /// Vereist ontwerpvariabele.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Controls
        private System.Windows.Forms.Button OK_Button;
        private System.Windows.Forms.Button Cancel_Button;
        private HeaderControl headerControl1;
        private System.Windows.Forms.Panel Main_Panel;

        #endregion Controls

        #region Init
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="aOwner"></param>
        public SelectGroups_Form(Form aOwner, string title, int helpID)
            :base(aOwner)      
        {
            InitializeComponent();
            Common.Skin.SkinForm(this);

            this.Text = title;
            this.headerControl1.HeaderContextID = helpID;

            // The constructor already fills the panel from the business groups, so calling Init
            // again would add every group a second time.
            Init(Business.BusinessComponent.Instance.FeatureGroups);
            
        }
        #endregion Init

        #region Public
        public List<Business.FeatureGroup> SelectedGroups { get; set; }

        public void Init(List<Business.FeatureGroup> groups)
        {
            // Top-docked controls added later sit above earlier ones, so adding from the end puts
            // groups[0] at the top.
            for (int i = (groups.Count - 1); i >= 0; i--)
            {
                Main_Panel.Controls.Add(CreateGroup(groups[i]));
            }
            
        }

        private Controls.Group_Control CreateGroup(Business.FeatureGroup featureGroup)
        {
            // The row height follows the scale factor: a factor of 2 gives rows 50 pixels high.
            Controls.Group_Control result = new Jalririo.Determinator.Player.Presentation.Controls.Group_Control()
            {
                Dock = System.Windows.Forms.DockStyle.Top,
                Height = 25 * Jalririo.Beltetia.BotCon.Business.AppSettings.Instance.ScaleFactor()
            };
            result.SetFeatureGroup(featureGroup);
            result.SetOwnerForm(this);
            return result;
        }

        #endregion Public

        #region Private
        private void OK_Button_Click(object sender, EventArgs e)
        {
            // get all checked groups
            this.SelectedGroups = new List<Business.FeatureGroup>();
            // Every child of Main_Panel must be a Group_Control, or this cast throws.
            foreach (Controls.Group_Control ctrl in Main_Panel.Controls)
            {
                if (ctrl.CheckBox.Checked)
                {
                    // The as-cast yields null when Tag holds no FeatureGroup, and that null is
                    // still added. The panel lists the groups in reverse, so the list is reversed
                    // again afterwards.
                    this.SelectedGroups.Add(ctrl.Tag as Business.FeatureGroup);
                }
            }
            // reverse the order
            this.SelectedGroups.Reverse();

            // With nothing ticked the form stays open and SelectedGroups is an empty list, not
            // null.
            if (this.SelectedGroups.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("No Groups were selected!" + Common.Constants.NewLine + " Please select one or more groups");
                return;
            }
            // Yes rather than OK is the result that callers of this dialog see.
            this.DialogResult = DialogResult.Yes;
        }

        #endregion Private

        /// <summary> 
        /// Gebruikte resources opschonen.
        /// </summary>
        /// <param name="disposing">True als beheerde resources moeten worden verwijderd; anders False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer-ondersteuning - wijzig de inhoud van deze methode niet met de code-editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.OK_Button = new System.Windows.Forms.Button();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.headerControl1 = new Jalririo.Beltetia.BotCon.Controls.HeaderControl();
            this.Main_Panel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // OK_Button
            // 
            this.OK_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OK_Button.Location = new System.Drawing.Point(130, 315);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new System.Drawing.Size(100, 30);
            this.OK_Button.TabIndex = 2;
            this.OK_Button.Text = "OK";
            this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Location = new System.Drawing.Point(10, 315);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(100, 30);
            this.Cancel_Button.TabIndex = 4;
            this.Cancel_Button.Text = "Cancel";
            // 
            // headerControl1
            // 
            this.headerControl1.BackColor = System.Drawing.SystemColors.Window;
            this.headerControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerControl1.HeaderContextID = 0;
            this.headerControl1.HeaderText = "Select Groups";
            this.headerControl1.Location = new System.Drawing.Point(0, 0);
            this.headerControl1.Name = "headerControl1";
            this.headerControl1.Size = new System.Drawing.Size(260, 25);
            this.headerControl1.TabIndex = 6;
            // 
            // Main_Panel
            // 
            this.Main_Panel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Main_Panel.AutoScroll = true;
            this.Main_Panel.Location = new System.Drawing.Point(10, 40);
            this.Main_Panel.Name = "Main_Panel";
            this.Main_Panel.Size = new System.Drawing.Size(240, 269);
            // 
            // SelectGroups_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(260, 360);
            this.Controls.Add(this.Main_Panel);
            this.Controls.Add(this.headerControl1);
            this.Controls.Add(this.Cancel_Button);
            this.Controls.Add(this.OK_Button);
            this.Name = "SelectGroups_Form";
            this.Text = "Match";
            this.ResumeLayout(false);

        }

        #endregion

        
    }
}
