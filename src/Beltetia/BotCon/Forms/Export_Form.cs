/*
 * A modal name-and-comment dialog: the constructor fills the title, help topic and suggested name,
 * and FileName and Comment read the text boxes live, so they hold what the user typed when OK
 * closes it.
 */
using System.Windows.Forms;
using Jalririo.Beltetia.BotCon.Controls;
using Jalririo.Determinator.Player.Presentation.Forms;

namespace Jalririo.Beltetia.BotCon.Forms
{
    /// <summary>
    /// Asks the name of a report to save, with the suggestion filled in, and a comment to write
    /// into it. The caller reads FileName and Comment after ShowDialog.
    /// </summary>
    public class Export_Form : Master_Form
    {
        public Export_Form(Form owner, string title, string suggestedFileName, int helpId)
            : base(owner)
        {
            InitializeComponent();
            SkinForm();
            // A title of "Report" gives "Save Report" as both the window caption and the header.
            Text = "Save " + title;
            headerControl1.HeaderText = Text;
            headerControl1.HeaderContextID = helpId;
            FileName_TextBox.Text = suggestedFileName;
        }

        public string FileName
        {
            get { return FileName_TextBox.Text; }
        }

        public string Comment
        {
            get { return Comment_TextBox.Text; }
        }

        #region Windows Form Designer generated code

        private HeaderControl headerControl1;
        private Label FileName_Label;
        private TextBox FileName_TextBox;
        private Label Comment_Label;
        private TextBox Comment_TextBox;
        /// <summary>
        /// Its DialogResult of OK and the form's AcceptButton make both a click and Enter close the
        /// dialog with OK.
        /// </summary>
        private Button OK_Button;

        private void InitializeComponent()
        {
            this.headerControl1 = new Jalririo.Beltetia.BotCon.Controls.HeaderControl();
            this.FileName_Label = new System.Windows.Forms.Label();
            this.FileName_TextBox = new System.Windows.Forms.TextBox();
            this.Comment_Label = new System.Windows.Forms.Label();
            this.Comment_TextBox = new System.Windows.Forms.TextBox();
            this.OK_Button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // headerControl1
            // 
            this.headerControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerControl1.Name = "headerControl1";
            this.headerControl1.Size = new System.Drawing.Size(240, 25);
            // 
            // FileName_Label
            // 
            this.FileName_Label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.FileName_Label.Location = new System.Drawing.Point(5, 35);
            this.FileName_Label.Name = "FileName_Label";
            this.FileName_Label.Size = new System.Drawing.Size(230, 15);
            this.FileName_Label.Text = "File name:";
            // 
            // FileName_TextBox
            // 
            this.FileName_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.FileName_TextBox.Font = new System.Drawing.Font("Tahoma", 8F);
            this.FileName_TextBox.Location = new System.Drawing.Point(5, 52);
            this.FileName_TextBox.Name = "FileName_TextBox";
            this.FileName_TextBox.Size = new System.Drawing.Size(230, 20);
            this.FileName_TextBox.TabIndex = 0;
            // 
            // Comment_Label
            // 
            this.Comment_Label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.Comment_Label.Location = new System.Drawing.Point(5, 80);
            this.Comment_Label.Name = "Comment_Label";
            this.Comment_Label.Size = new System.Drawing.Size(230, 15);
            this.Comment_Label.Text = "Comment:";
            // 
            // Comment_TextBox
            // 
            this.Comment_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Comment_TextBox.Font = new System.Drawing.Font("Tahoma", 8F);
            this.Comment_TextBox.Location = new System.Drawing.Point(5, 97);
            this.Comment_TextBox.Multiline = true;
            this.Comment_TextBox.Name = "Comment_TextBox";
            this.Comment_TextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Comment_TextBox.Size = new System.Drawing.Size(230, 178);
            this.Comment_TextBox.TabIndex = 1;
            // 
            // OK_Button
            // 
            this.OK_Button.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.OK_Button.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OK_Button.Location = new System.Drawing.Point(155, 283);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new System.Drawing.Size(80, 30);
            this.OK_Button.TabIndex = 2;
            this.OK_Button.Text = "OK";
            // 
            // Export_Form
            // 
            this.AcceptButton = this.OK_Button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.OK_Button);
            this.Controls.Add(this.Comment_TextBox);
            this.Controls.Add(this.Comment_Label);
            this.Controls.Add(this.FileName_TextBox);
            this.Controls.Add(this.FileName_Label);
            this.Controls.Add(this.headerControl1);
            this.Name = "Export_Form";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
