using System;
using System.Linq;
using System.Windows.Forms;
using Jalririo.Beltetia.BotCon.Controls;

namespace Jalririo.Determinator.Player.Presentation.Forms
{
    using Business = Jalririo.Beltetia.BotCon.Business;
    using Common = Jalririo.Beltetia.BotCon.Common;
    /// <summary>
    /// Picks a data model file; after OK DataFile holds its path, after Cancel it is empty.
    /// </summary>
    public class SelectDataModel_Form : Master_Form
    {
        /// <summary>
        /// Vereist ontwerpvariabele.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Controls
        private System.Windows.Forms.Button OK_Button;
        private System.Windows.Forms.Button Cancel_Button;
        private System.Windows.Forms.Label DataModel_Label;
        private HeaderControl headerControl1;
        private System.Windows.Forms.ListBox DataModel_ListBox;
        #endregion Controls

        #region Init
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="aOwner"></param>
        public SelectDataModel_Form(Form aOwner)
            :base(aOwner)      
        {
            InitializeComponent();
            Common.Skin.SkinForm(this);
           
                Init();
            
        }
        #endregion Init

        #region Public
        public string DataFile { get; private set; }

        #endregion Public

        #region Private
        /// <summary>
       ///  - Check the content directory for data model files (.sys and .zip)
       /// </summary>
        public void Init()
        {
            string dir = Business.BusinessComponent.Instance.ContentPath;
            // Created when absent so that GetFiles does not throw.
            if (!System.IO.Directory.Exists(dir))
                System.IO.Directory.CreateDirectory(dir);

            // Extension keeps its dot and Contains is case-sensitive, so "X.SYS" is not listed.
            string[] exts = new string[] { ".sys", ".zip" };
            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(dir);
            var models = from f in di.GetFiles("*.*")
                         where exts.Contains(f.Extension)
                         select f;

            var ar = new System.Collections.ArrayList();
            foreach (var ff in models)
            {
                var item = System.IO.Path.GetFileName(ff.FullName);
                // Only names that ShowDataModel accepts are offered.
                if (Business.BusinessComponent.Instance.ShowDataModel(item))
                {
                    ar.Add(item);
                }
            }

            // With no model to pick, the main form is closed and the list is left unfilled.
            if (ar.Count == 0)
            {
                MessageBox.Show("No Models found in Data directory!\r\nPlease check your Determinator installation...", Common.Constants.AppName);
                Common.Constants.MainForm.Close();
                return;
            }
            ar.Sort();
            DataModel_ListBox.DataSource = ar;

            // The list holds file names only, so the stored path is cut to its name to match.
            string selectedDataFile = System.IO.Path.GetFileName( Business.BusinessComponent.Instance.SelectedDataFile);
            if (selectedDataFile != string.Empty)
            {
                this.Cancel_Button.Enabled = true ;
                // Setting Text selects the matching item; Cancel is allowed because a model is
                // already loaded.
                this.DataModel_ListBox.Text = selectedDataFile;
                return;
            }
            // Nothing loaded yet: Cancel is disabled and the first item preselected, so some item
            // is always selected.
            this.Cancel_Button.Enabled = false;
            this.DataModel_ListBox.SelectedIndex = 0;

        }
        private void OK_Button_Click(object sender, EventArgs e)
        {
            Confirm();
        }

        private void Cancel_Button_Click(object sender, EventArgs e)
        {
            // cancel means close... check if model is loaded
            Check_DataModelLoaded();
        }

        /// <summary>
        /// False keeps the dialog open when no model is loaded; true clears DataFile so the caller
        /// loads nothing new.
        /// </summary>
        private bool Check_DataModelLoaded()
        {
            // check
            if (Business.BusinessComponent.Instance.SelectedDataFile == string.Empty)
            {
                MessageBox.Show("No Data Model has been loaded. Please select a Data Model from the list first.", Common.Constants.AppName);
                // Overrides the Cancel button's DialogResult.Cancel so the modal dialog stays
                // open.
                this.DialogResult = DialogResult.None;
                return false;
            }
            DataFile = string.Empty;
            return true;
        }

        private void SelectDataModel_Form_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Confirm sets Yes, so a confirmed choice skips the loaded-model check.
            if (DialogResult == DialogResult.Yes) // closed via OK or Enter/Double Click
                return;

            // forced close, via Close-button
            if (!Check_DataModelLoaded())
            {
                // Blocks closing by the window's close box until a model is loaded.
                e.Cancel = true;
            }
        }

        private void DataModel_ListBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the Enter key.
            if (e.KeyChar == '\r')
                Confirm();
        }

        private void DataModel_ListBox_DoubleClick(object sender, EventArgs e)
        {
            Confirm();
        }

        private void Confirm()
        {
            // No separator is added, so ContentPath must end with one: "Data\" and "a.zip" give
            // "Data\a.zip".
            DataFile = string.Format("{0}{1}", Business.BusinessComponent.Instance.ContentPath,
                DataModel_ListBox.SelectedValue);
            // Yes closes the dialog also from Enter and double click, which have no button's
            // DialogResult.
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
            this.DataModel_Label = new System.Windows.Forms.Label();
            this.headerControl1 = new Jalririo.Beltetia.BotCon.Controls.HeaderControl();
            this.DataModel_ListBox = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // OK_Button
            // 
            this.OK_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OK_Button.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.OK_Button.Location = new System.Drawing.Point(130, 321);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new System.Drawing.Size(100, 30);
            this.OK_Button.TabIndex = 1;
            this.OK_Button.Text = "OK";
            this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Location = new System.Drawing.Point(10, 321);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(100, 30);
            this.Cancel_Button.TabIndex = 2;
            this.Cancel_Button.Text = "Cancel";
            this.Cancel_Button.Click += new System.EventHandler(this.Cancel_Button_Click);
            // 
            // DataModel_Label
            // 
            this.DataModel_Label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.DataModel_Label.Location = new System.Drawing.Point(10, 40);
            this.DataModel_Label.Name = "DataModel_Label";
            this.DataModel_Label.Size = new System.Drawing.Size(75, 20);
            this.DataModel_Label.TabIndex = 8;
            this.DataModel_Label.Text = "Data Model:";
            // 
            // headerControl1
            // 
            this.headerControl1.BackColor = System.Drawing.SystemColors.Window;
            this.headerControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerControl1.HeaderContextID = 110;
            this.headerControl1.HeaderText = "Select DataModel";
            this.headerControl1.Location = new System.Drawing.Point(0, 0);
            this.headerControl1.Name = "headerControl1";
            this.headerControl1.Size = new System.Drawing.Size(284, 25);
            this.headerControl1.TabIndex = 5;
            // 
            // DataModel_ListBox
            // 
            this.DataModel_ListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DataModel_ListBox.Location = new System.Drawing.Point(10, 60);
            this.DataModel_ListBox.Name = "DataModel_ListBox";
            this.DataModel_ListBox.Size = new System.Drawing.Size(264, 225);
            this.DataModel_ListBox.TabIndex = 7;
            this.DataModel_ListBox.DoubleClick += new System.EventHandler(this.DataModel_ListBox_DoubleClick);
            this.DataModel_ListBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DataModel_ListBox_KeyPress);
            // 
            // SelectDataModel_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(284, 361);
            this.Controls.Add(this.DataModel_ListBox);
            this.Controls.Add(this.headerControl1);
            this.Controls.Add(this.DataModel_Label);
            this.Controls.Add(this.Cancel_Button);
            this.Controls.Add(this.OK_Button);
            this.Name = "SelectDataModel_Form";
            this.Text = "Open DataModel";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.SelectDataModel_Form_Closing);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
