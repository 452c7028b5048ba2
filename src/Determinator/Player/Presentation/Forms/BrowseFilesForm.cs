/*
 * Lets the user pick one file from a folder in a dialog that lists the files matching a search
 * pattern, and creates the folder first if it is missing. Opening a selection records its full
 * path in SelectedFile and closes the dialog with DialogResult.Yes.
 */
namespace Jalririo.Determinator.Player.Presentation.Forms
{
    #region Using Directives
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Jalririo.Beltetia.BotCon.Common;
    using Jalririo.Beltetia.BotCon.Controls;
    using Jalririo.Determinator.Player.Business;
    using System.IO;
    #endregion

    public class BrowseFilesForm : Master_Form
    {
        #region Private Declarations
        private IContainer components = null;
        private HeaderControl MainHeaderControl;
        private ListBox FileList_ListBox;
        private Button Open_Button;
        private Label FileCount_Label;
        private Panel Main_Panel;
        #endregion

        #region Constructors

        /// <summary>
        /// Full path of the chosen file; within this class it is set only by Open_Button_Click and
        /// otherwise stays null.
        /// </summary>
        public string SelectedFile { get; set; }

        public BrowseFilesForm(Form owner, string path, string filter, string title, int helpId) : base(owner)
        {
            InitializeComponent();

            Open_Button.Click += Open_Button_Click;
            // Double-click shares the Open handler, which sets DialogResult itself once a file is
            // chosen.
            FileList_ListBox.DoubleClick += Open_Button_Click;

            MainHeaderControl.HeaderContextID = helpId;

            Init(path, filter, title);
        }

        private void Init(string path, string filter, string title)
        {
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            Text = "Browse " + title;
            MainHeaderControl.HeaderText = Text;

            FileInfo[] files = new DirectoryInfo(path).GetFiles(filter);

            // For example, title "Reports" with three matching files gives "Reports (3):".
            FileCount_Label.Text = string.Format("{0} ({1}):", title, files.Length);

            FileList_ListBox.DataSource = files;
            // The items remain FileInfo objects with only their Name shown, which
            // Open_Button_Click relies on when it casts SelectedItem.
            FileList_ListBox.DisplayMember = "Name";
        }

        private void Open_Button_Click(object sender, EventArgs e)
        {
            FileInfo file = FileList_ListBox.SelectedItem as FileInfo;

            // With nothing selected the click is ignored and the dialog stays open.
            if (file == null)
            {
                return;
            }

            SelectedFile = file.FullName;
            // The result is Yes, not OK, so callers must test for Yes; when the form was opened
            // with ShowDialog, assigning the result also closes it.
            DialogResult = DialogResult.Yes;
        }
        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            MainHeaderControl = new HeaderControl();
            FileList_ListBox = new ListBox();
            Open_Button = new Button();
            FileCount_Label = new Label();
            Main_Panel = new Panel();
            Main_Panel.SuspendLayout();
            SuspendLayout();
            // 
            // MainHeaderControl
            // 
            MainHeaderControl.BackColor = SystemColors.Window;
            MainHeaderControl.Dock = DockStyle.Top;
            MainHeaderControl.HeaderContextID = 110;
            MainHeaderControl.HeaderText = "Browse Reports";
            MainHeaderControl.Location = new Point(0, 0);
            MainHeaderControl.Name = "MainHeaderControl";
            MainHeaderControl.Size = new Size(464, 25);
            MainHeaderControl.TabIndex = 6;
            // 
            // FileList_ListBox
            // 
            FileList_ListBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            FileList_ListBox.Font = new Font("Tahoma", 8F);
            FileList_ListBox.Location = new Point(5, 25);
            FileList_ListBox.Name = "FileList_ListBox";
            FileList_ListBox.Size = new Size(454, 485);
            FileList_ListBox.TabIndex = 7;
            // 
            // Open_Button
            // 
            Open_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Open_Button.Location = new Point(379, 541);
            Open_Button.Name = "Open_Button";
            Open_Button.Size = new Size(80, 30);
            Open_Button.TabIndex = 8;
            Open_Button.Text = "Open";
            // 
            // FileCount_Label
            // 
            FileCount_Label.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            FileCount_Label.Location = new Point(5, 10);
            FileCount_Label.Name = "FileCount_Label";
            FileCount_Label.Size = new Size(230, 15);
            FileCount_Label.TabIndex = 0;
            FileCount_Label.Text = "Reports (0):";
            // 
            // Main_Panel
            // 
            Main_Panel.Controls.Add(FileCount_Label);
            Main_Panel.Controls.Add(Open_Button);
            Main_Panel.Controls.Add(FileList_ListBox);
            Main_Panel.Dock = DockStyle.Fill;
            Main_Panel.Location = new Point(0, 25);
            Main_Panel.Name = "Main_Panel";
            Main_Panel.Size = new Size(464, 576);
            Main_Panel.TabIndex = 0;
            // 
            // BrowseFilesForm
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            AutoScroll = true;
            ClientSize = new Size(464, 601);
            Controls.Add(Main_Panel);
            Controls.Add(MainHeaderControl);
            Name = "BrowseFilesForm";
            Text = "Browse Reports";
            Main_Panel.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
