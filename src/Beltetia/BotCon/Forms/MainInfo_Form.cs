/*
 * Fills a fixed layout from the given DataModel: its PictureList goes to the picture control,
 * which loads the pictures from the selected data file, and its text fields go one per line into a
 * read-only text box.
 */
using System.Windows.Forms;
using Jalririo.Beltetia.BotCon.Business;
using Jalririo.Beltetia.BotCon.Common;
using Jalririo.Beltetia.BotCon.Controls;
using Jalririo.Determinator.Player.Presentation.Forms;
using Jalririo.Determinator.Player.Utils.Help;

namespace Jalririo.Beltetia.BotCon.Forms
{
    /// <summary>
    /// Shows the loaded model's picture and its texts: name, version, contact, description and
    /// disclaimer.
    /// </summary>
    public class MainInfo_Form : Master_Form
    {
        public MainInfo_Form(Form owner, DataModel dataModel)
            : base(owner)
        {
            InitializeComponent();
            SkinForm();
            headerControl1.HeaderContextID = HelpConstants.ModelInfo;
            Model_PictureControl.SetPictureList(dataModel.PictureList);
            // The empty strings leave a blank line before the description and another before the
            // disclaimer.
            Info_TextBox.Text = string.Join(Constants.NewLine, new[]
            {
                dataModel.Name,
                "Version: " + dataModel.Version,
                "Contact: " + dataModel.Contact,
                string.Empty,
                dataModel.Description,
                string.Empty,
                dataModel.Disclaimer
            });
            // Places the caret at the start with no text selected.
            Info_TextBox.Select(0, 0);
        }

        #region Windows Form Designer generated code

        private HeaderControl headerControl1;
        private Picture_Control Model_PictureControl;
        private TextBox Info_TextBox;

        private void InitializeComponent()
        {
            this.headerControl1 = new Jalririo.Beltetia.BotCon.Controls.HeaderControl();
            this.Model_PictureControl = new Jalririo.Beltetia.BotCon.Controls.Picture_Control();
            this.Info_TextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // headerControl1
            // 
            this.headerControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerControl1.HeaderText = "Model Info";
            this.headerControl1.Name = "headerControl1";
            this.headerControl1.Size = new System.Drawing.Size(240, 25);
            // 
            // Model_PictureControl
            // 
            this.Model_PictureControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.Model_PictureControl.Name = "Model_PictureControl";
            this.Model_PictureControl.Size = new System.Drawing.Size(240, 140);
            // 
            // Info_TextBox
            // 
            this.Info_TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Info_TextBox.Font = new System.Drawing.Font("Tahoma", 8F);
            this.Info_TextBox.Multiline = true;
            this.Info_TextBox.Name = "Info_TextBox";
            this.Info_TextBox.ReadOnly = true;
            this.Info_TextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // MainInfo_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.Info_TextBox);
            this.Controls.Add(this.Model_PictureControl);
            this.Controls.Add(this.headerControl1);
            this.Name = "MainInfo_Form";
            this.Text = "Model Info";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
