namespace Jalririo.Determinator.Player.Presentation.Forms
{
    public partial class MainForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MainMenu Main_Menu;
        private System.Windows.Forms.MenuItem File_MenuItem;
        private System.Windows.Forms.MenuItem FileOpenDatamodel_MenuItem;
        private System.Windows.Forms.MenuItem FileOpenReport_MenuItem;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem FileExit_MenuItem;
        private System.Windows.Forms.MenuItem Analyse_MenuItem;
        private System.Windows.Forms.MenuItem AnalyseMatch_MenuItem;
        private System.Windows.Forms.MenuItem AnalyseTree_MenuItem;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem AnalyseBrowse_MenuItem;
        private System.Windows.Forms.MenuItem AnalyseCompare_MenuItem;
        private System.Windows.Forms.MenuItem Help_MenuItem;
        private System.Windows.Forms.MenuItem HelpModelInfo_MenuItem;
        private System.Windows.Forms.MenuItem menuItem9;
        private System.Windows.Forms.MenuItem HelpSettings_MenuItem;
        private System.Windows.Forms.MenuItem HelpDisclaimer_MenuItem;
        private System.Windows.Forms.MenuItem menuItem12;
        private System.Windows.Forms.MenuItem HelpAbout_MenuItem;
        private System.Windows.Forms.MenuItem HelpContents_MenuItem;
        private System.Windows.Forms.MenuItem HelpIndex_MenuItem;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.Button Tree_Button;
        private System.Windows.Forms.Button Match_Button;
        private System.Windows.Forms.Label Title_Label;
        private System.Windows.Forms.Button Browse_Button;
        private System.Windows.Forms.Button Compare_Button;
        private System.Windows.Forms.LinkLabel DataModel_LinkLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Filter_Button;
        private System.Windows.Forms.Button Select_Button;
        private System.Windows.Forms.MenuItem AnalyseFilter_MenuItem;
        private System.Windows.Forms.MenuItem AnalyseSelect_MenuItem;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem AnalyseOverview_MenuItem;
        private System.Windows.Forms.MenuItem AnalyseSearch_MenuItem;
        private System.Windows.Forms.Panel Main_Panel;
        private Jalririo.Beltetia.BotCon.Controls.Picture_Control Main_Picture_Control;
        private System.Windows.Forms.ProgressBar Main_ProgressBar;
        private System.Windows.Forms.Panel Info_Panel;
        private System.Windows.Forms.Panel Title_Panel;
        private System.Windows.Forms.MenuItem menuItem5;
        private System.Windows.Forms.MenuItem AnalyseSort_MenuItem;
        private System.Windows.Forms.MenuItem SortBySystem_MenuItem;
        private System.Windows.Forms.MenuItem SortByName_MenuItem;
        private System.Windows.Forms.MenuItem SortByLabel1_MenuItem;
        private System.Windows.Forms.MenuItem SortByLabel2_MenuItem;
        private System.Windows.Forms.MenuItem SortByLabel3_MenuItem;
        private System.Windows.Forms.MenuItem FileOpenSample_MenuItem;
        private System.Windows.Forms.MenuItem menuItem6;
        private System.Windows.Forms.MenuItem SortAscending_MenuItem;
        private System.Windows.Forms.MenuItem SortDescending_MenuItem;
        private System.Windows.Forms.MenuItem SortByLabel4_MenuItem;
        private System.Windows.Forms.MenuItem SortByLabel5_MenuItem;
        private System.Windows.Forms.MenuItem FileImportDataModel_MenuItem;
        private System.Windows.Forms.MenuItem menuItem7;
        private System.Windows.Forms.MenuItem FileShortcut_MenuItem;
        private System.Windows.Forms.MenuItem SortByLabel6_MenuItem;
        private System.Windows.Forms.MenuItem menuItem8;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.Main_Menu = new System.Windows.Forms.MainMenu(this.components);
            this.File_MenuItem = new System.Windows.Forms.MenuItem();
            this.FileImportDataModel_MenuItem = new System.Windows.Forms.MenuItem();
            this.FileOpenDatamodel_MenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem8 = new System.Windows.Forms.MenuItem();
            this.FileShortcut_MenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.FileOpenSample_MenuItem = new System.Windows.Forms.MenuItem();
            this.FileOpenReport_MenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.FileExit_MenuItem = new System.Windows.Forms.MenuItem();
            this.Analyse_MenuItem = new System.Windows.Forms.MenuItem();
            this.AnalyseBrowse_MenuItem = new System.Windows.Forms.MenuItem();
            this.AnalyseFilter_MenuItem = new System.Windows.Forms.MenuItem();
            this.AnalyseSelect_MenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.AnalyseCompare_MenuItem = new System.Windows.Forms.MenuItem();
            this.AnalyseMatch_MenuItem = new System.Windows.Forms.MenuItem();
            this.AnalyseTree_MenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.AnalyseOverview_MenuItem = new System.Windows.Forms.MenuItem();
            this.AnalyseSearch_MenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.AnalyseSort_MenuItem = new System.Windows.Forms.MenuItem();
            this.SortBySystem_MenuItem = new System.Windows.Forms.MenuItem();
            this.SortByName_MenuItem = new System.Windows.Forms.MenuItem();
            this.SortByLabel1_MenuItem = new System.Windows.Forms.MenuItem();
            this.SortByLabel2_MenuItem = new System.Windows.Forms.MenuItem();
            this.SortByLabel3_MenuItem = new System.Windows.Forms.MenuItem();
            this.SortByLabel4_MenuItem = new System.Windows.Forms.MenuItem();
            this.SortByLabel5_MenuItem = new System.Windows.Forms.MenuItem();
            this.SortByLabel6_MenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.SortAscending_MenuItem = new System.Windows.Forms.MenuItem();
            this.SortDescending_MenuItem = new System.Windows.Forms.MenuItem();
            this.Help_MenuItem = new System.Windows.Forms.MenuItem();
            this.HelpContents_MenuItem = new System.Windows.Forms.MenuItem();
            this.HelpIndex_MenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.HelpModelInfo_MenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem9 = new System.Windows.Forms.MenuItem();
            this.HelpSettings_MenuItem = new System.Windows.Forms.MenuItem();
            this.HelpDisclaimer_MenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem12 = new System.Windows.Forms.MenuItem();
            this.HelpAbout_MenuItem = new System.Windows.Forms.MenuItem();
            this.Tree_Button = new System.Windows.Forms.Button();
            this.Match_Button = new System.Windows.Forms.Button();
            this.Title_Label = new System.Windows.Forms.Label();
            this.Browse_Button = new System.Windows.Forms.Button();
            this.Compare_Button = new System.Windows.Forms.Button();
            this.DataModel_LinkLabel = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.Filter_Button = new System.Windows.Forms.Button();
            this.Select_Button = new System.Windows.Forms.Button();
            this.Main_Panel = new System.Windows.Forms.Panel();
            this.Title_Panel = new System.Windows.Forms.Panel();
            this.Info_Panel = new System.Windows.Forms.Panel();
            this.Main_ProgressBar = new System.Windows.Forms.ProgressBar();
            this.Main_Picture_Control = new Jalririo.Beltetia.BotCon.Controls.Picture_Control();
            this.Main_Panel.SuspendLayout();
            this.Title_Panel.SuspendLayout();
            this.Info_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Main_Menu
            // 
            this.Main_Menu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.File_MenuItem,
            this.Analyse_MenuItem,
            this.Help_MenuItem});
            // 
            // File_MenuItem
            // 
            this.File_MenuItem.Index = 0;
            this.File_MenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.FileImportDataModel_MenuItem,
            this.FileOpenDatamodel_MenuItem,
            this.menuItem8,
            this.FileShortcut_MenuItem,
            this.menuItem7,
            this.FileOpenSample_MenuItem,
            this.FileOpenReport_MenuItem,
            this.menuItem3,
            this.FileExit_MenuItem});
            this.File_MenuItem.Text = "File";
            // 
            // FileImportDataModel_MenuItem
            // 
            this.FileImportDataModel_MenuItem.Index = 0;
            this.FileImportDataModel_MenuItem.Text = "Import Datamodel...";
            // 
            // FileOpenDatamodel_MenuItem
            // 
            this.FileOpenDatamodel_MenuItem.Index = 1;
            this.FileOpenDatamodel_MenuItem.Text = "Open Datamodel...";
            // 
            // menuItem8
            // 
            this.menuItem8.Index = 2;
            this.menuItem8.Text = "-";
            // 
            // FileShortcut_MenuItem
            // 
            this.FileShortcut_MenuItem.Index = 3;
            this.FileShortcut_MenuItem.Text = "Create Shortcut...";
            // 
            // menuItem7
            // 
            this.menuItem7.Index = 4;
            this.menuItem7.Text = "-";
            // 
            // FileOpenSample_MenuItem
            // 
            this.FileOpenSample_MenuItem.Index = 5;
            this.FileOpenSample_MenuItem.Text = "Open Sample...";
            // 
            // FileOpenReport_MenuItem
            // 
            this.FileOpenReport_MenuItem.Index = 6;
            this.FileOpenReport_MenuItem.Text = "Open Report...";
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 7;
            this.menuItem3.Text = "-";
            // 
            // FileExit_MenuItem
            // 
            this.FileExit_MenuItem.Index = 8;
            this.FileExit_MenuItem.Text = "Exit";
            // 
            // Analyse_MenuItem
            // 
            this.Analyse_MenuItem.Index = 1;
            this.Analyse_MenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.AnalyseBrowse_MenuItem,
            this.AnalyseFilter_MenuItem,
            this.AnalyseSelect_MenuItem,
            this.menuItem1,
            this.AnalyseCompare_MenuItem,
            this.AnalyseMatch_MenuItem,
            this.AnalyseTree_MenuItem,
            this.menuItem2,
            this.AnalyseOverview_MenuItem,
            this.AnalyseSearch_MenuItem,
            this.menuItem5,
            this.AnalyseSort_MenuItem});
            this.Analyse_MenuItem.Text = "Analyse";
            // 
            // AnalyseBrowse_MenuItem
            // 
            this.AnalyseBrowse_MenuItem.Index = 0;
            this.AnalyseBrowse_MenuItem.Text = "Browse";
            // 
            // AnalyseFilter_MenuItem
            // 
            this.AnalyseFilter_MenuItem.Index = 1;
            this.AnalyseFilter_MenuItem.Text = "Filter";
            // 
            // AnalyseSelect_MenuItem
            // 
            this.AnalyseSelect_MenuItem.Index = 2;
            this.AnalyseSelect_MenuItem.Text = "Select";
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 3;
            this.menuItem1.Text = "-";
            // 
            // AnalyseCompare_MenuItem
            // 
            this.AnalyseCompare_MenuItem.Index = 4;
            this.AnalyseCompare_MenuItem.Text = "Compare";
            // 
            // AnalyseMatch_MenuItem
            // 
            this.AnalyseMatch_MenuItem.Index = 5;
            this.AnalyseMatch_MenuItem.Text = "Match";
            // 
            // AnalyseTree_MenuItem
            // 
            this.AnalyseTree_MenuItem.Index = 6;
            this.AnalyseTree_MenuItem.Text = "Tree";
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 7;
            this.menuItem2.Text = "-";
            // 
            // AnalyseOverview_MenuItem
            // 
            this.AnalyseOverview_MenuItem.Index = 8;
            this.AnalyseOverview_MenuItem.Text = "Overview";
            // 
            // AnalyseSearch_MenuItem
            // 
            this.AnalyseSearch_MenuItem.Index = 9;
            this.AnalyseSearch_MenuItem.Text = "Search";
            // 
            // menuItem5
            // 
            this.menuItem5.Index = 10;
            this.menuItem5.Text = "-";
            // 
            // AnalyseSort_MenuItem
            // 
            this.AnalyseSort_MenuItem.Index = 11;
            this.AnalyseSort_MenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.SortBySystem_MenuItem,
            this.SortByName_MenuItem,
            this.SortByLabel1_MenuItem,
            this.SortByLabel2_MenuItem,
            this.SortByLabel3_MenuItem,
            this.SortByLabel4_MenuItem,
            this.SortByLabel5_MenuItem,
            this.SortByLabel6_MenuItem,
            this.menuItem6,
            this.SortAscending_MenuItem,
            this.SortDescending_MenuItem});
            this.AnalyseSort_MenuItem.Text = "Sort";
            // 
            // SortBySystem_MenuItem
            // 
            this.SortBySystem_MenuItem.Index = 0;
            this.SortBySystem_MenuItem.Text = "System";
            // 
            // SortByName_MenuItem
            // 
            this.SortByName_MenuItem.Index = 1;
            this.SortByName_MenuItem.Text = "Name";
            // 
            // SortByLabel1_MenuItem
            // 
            this.SortByLabel1_MenuItem.Index = 2;
            this.SortByLabel1_MenuItem.Text = "Label 1";
            // 
            // SortByLabel2_MenuItem
            // 
            this.SortByLabel2_MenuItem.Index = 3;
            this.SortByLabel2_MenuItem.Text = "Label 2";
            // 
            // SortByLabel3_MenuItem
            // 
            this.SortByLabel3_MenuItem.Index = 4;
            this.SortByLabel3_MenuItem.Text = "Label 3";
            // 
            // SortByLabel4_MenuItem
            // 
            this.SortByLabel4_MenuItem.Index = 5;
            this.SortByLabel4_MenuItem.Text = "Label 4";
            // 
            // SortByLabel5_MenuItem
            // 
            this.SortByLabel5_MenuItem.Index = 6;
            this.SortByLabel5_MenuItem.Text = "Label 5";
            // 
            // SortByLabel6_MenuItem
            // 
            this.SortByLabel6_MenuItem.Index = 7;
            this.SortByLabel6_MenuItem.Text = "Label 6";
            // 
            // menuItem6
            // 
            this.menuItem6.Index = 8;
            this.menuItem6.Text = "-";
            // 
            // SortAscending_MenuItem
            // 
            this.SortAscending_MenuItem.Index = 9;
            this.SortAscending_MenuItem.Text = "Ascending (A-Z)";
            // 
            // SortDescending_MenuItem
            // 
            this.SortDescending_MenuItem.Index = 10;
            this.SortDescending_MenuItem.Text = "Descending (Z-A)";
            // 
            // Help_MenuItem
            // 
            this.Help_MenuItem.Index = 2;
            this.Help_MenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.HelpContents_MenuItem,
            this.HelpIndex_MenuItem,
            this.menuItem4,
            this.HelpModelInfo_MenuItem,
            this.menuItem9,
            this.HelpSettings_MenuItem,
            this.HelpDisclaimer_MenuItem,
            this.menuItem12,
            this.HelpAbout_MenuItem});
            this.Help_MenuItem.Text = "Help";
            // 
            // HelpContents_MenuItem
            // 
            this.HelpContents_MenuItem.Index = 0;
            this.HelpContents_MenuItem.Text = "Contents";
            this.HelpContents_MenuItem.Click += new System.EventHandler(this.HelpContents_MenuItem_Click);
            // 
            // HelpIndex_MenuItem
            // 
            this.HelpIndex_MenuItem.Index = 1;
            this.HelpIndex_MenuItem.Text = "Index";
            this.HelpIndex_MenuItem.Click += new System.EventHandler(this.HelpIndex_MenuItem_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 2;
            this.menuItem4.Text = "-";
            // 
            // HelpModelInfo_MenuItem
            // 
            this.HelpModelInfo_MenuItem.Index = 3;
            this.HelpModelInfo_MenuItem.Text = "Model Info";
            this.HelpModelInfo_MenuItem.Click += new System.EventHandler(this.HelpModelInfo_MenuItem_Click);
            // 
            // menuItem9
            // 
            this.menuItem9.Index = 4;
            this.menuItem9.Text = "-";
            // 
            // HelpSettings_MenuItem
            // 
            this.HelpSettings_MenuItem.Index = 5;
            this.HelpSettings_MenuItem.Text = "Settings";
            this.HelpSettings_MenuItem.Click += new System.EventHandler(this.HelpOptions_MenuItem_Click);
            // 
            // HelpDisclaimer_MenuItem
            // 
            this.HelpDisclaimer_MenuItem.Index = 6;
            this.HelpDisclaimer_MenuItem.Text = "Disclaimer";
            this.HelpDisclaimer_MenuItem.Click += new System.EventHandler(this.HelpDisclaimer_MenuItem_Click);
            // 
            // menuItem12
            // 
            this.menuItem12.Index = 7;
            this.menuItem12.Text = "-";
            // 
            // HelpAbout_MenuItem
            // 
            this.HelpAbout_MenuItem.Index = 8;
            this.HelpAbout_MenuItem.Text = "About...";
            this.HelpAbout_MenuItem.Click += new System.EventHandler(this.HelpAbout_MenuItem_Click);
            // 
            // Tree_Button
            // 
            this.Tree_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Tree_Button.Location = new System.Drawing.Point(110, 130);
            this.Tree_Button.Name = "Tree_Button";
            this.Tree_Button.Size = new System.Drawing.Size(100, 30);
            this.Tree_Button.TabIndex = 5;
            this.Tree_Button.Text = "Tree";
            // 
            // Match_Button
            // 
            this.Match_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Match_Button.Location = new System.Drawing.Point(110, 95);
            this.Match_Button.Name = "Match_Button";
            this.Match_Button.Size = new System.Drawing.Size(100, 30);
            this.Match_Button.TabIndex = 6;
            this.Match_Button.Text = "Match";
            // 
            // Title_Label
            // 
            this.Title_Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Title_Label.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Title_Label.Location = new System.Drawing.Point(0, 0);
            this.Title_Label.Name = "Title_Label";
            this.Title_Label.Size = new System.Drawing.Size(220, 15);
            this.Title_Label.TabIndex = 0;
            this.Title_Label.Text = "Welcome to {0}!";
            this.Title_Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Browse_Button
            // 
            this.Browse_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Browse_Button.Location = new System.Drawing.Point(0, 60);
            this.Browse_Button.Name = "Browse_Button";
            this.Browse_Button.Size = new System.Drawing.Size(100, 30);
            this.Browse_Button.TabIndex = 11;
            this.Browse_Button.Text = "Browse";
            // 
            // Compare_Button
            // 
            this.Compare_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Compare_Button.Location = new System.Drawing.Point(110, 60);
            this.Compare_Button.Name = "Compare_Button";
            this.Compare_Button.Size = new System.Drawing.Size(100, 30);
            this.Compare_Button.TabIndex = 12;
            this.Compare_Button.Text = "Compare";
            // 
            // DataModel_LinkLabel
            // 
            this.DataModel_LinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DataModel_LinkLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            this.DataModel_LinkLabel.Location = new System.Drawing.Point(75, 2);
            this.DataModel_LinkLabel.Name = "DataModel_LinkLabel";
            this.DataModel_LinkLabel.Size = new System.Drawing.Size(134, 40);
            this.DataModel_LinkLabel.TabIndex = 2;
            this.DataModel_LinkLabel.TabStop = true;
            this.DataModel_LinkLabel.Text = "No Datamodel\r\n";
            this.DataModel_LinkLabel.Click += new System.EventHandler(this.Datamodel_LinkLabel_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(2, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Datamodel:";
            // 
            // Filter_Button
            // 
            this.Filter_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Filter_Button.Location = new System.Drawing.Point(0, 95);
            this.Filter_Button.Name = "Filter_Button";
            this.Filter_Button.Size = new System.Drawing.Size(100, 30);
            this.Filter_Button.TabIndex = 15;
            this.Filter_Button.Text = "Filter";
            // 
            // Select_Button
            // 
            this.Select_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Select_Button.Location = new System.Drawing.Point(0, 130);
            this.Select_Button.Name = "Select_Button";
            this.Select_Button.Size = new System.Drawing.Size(100, 30);
            this.Select_Button.TabIndex = 16;
            this.Select_Button.Text = "Select";
            // 
            // Main_Panel
            // 
            this.Main_Panel.Controls.Add(this.Title_Panel);
            this.Main_Panel.Controls.Add(this.Info_Panel);
            this.Main_Panel.Controls.Add(this.Main_Picture_Control);
            this.Main_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_Panel.Location = new System.Drawing.Point(0, 0);
            this.Main_Panel.Name = "Main_Panel";
            this.Main_Panel.Size = new System.Drawing.Size(464, 601);
            this.Main_Panel.TabIndex = 0;
            // 
            // Title_Panel
            // 
            this.Title_Panel.Controls.Add(this.Title_Label);
            this.Title_Panel.Location = new System.Drawing.Point(10, 10);
            this.Title_Panel.Name = "Title_Panel";
            this.Title_Panel.Size = new System.Drawing.Size(220, 15);
            this.Title_Panel.TabIndex = 0;
            // 
            // Info_Panel
            // 
            this.Info_Panel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.Info_Panel.Controls.Add(this.label1);
            this.Info_Panel.Controls.Add(this.Main_ProgressBar);
            this.Info_Panel.Controls.Add(this.DataModel_LinkLabel);
            this.Info_Panel.Controls.Add(this.Select_Button);
            this.Info_Panel.Controls.Add(this.Compare_Button);
            this.Info_Panel.Controls.Add(this.Tree_Button);
            this.Info_Panel.Controls.Add(this.Filter_Button);
            this.Info_Panel.Controls.Add(this.Browse_Button);
            this.Info_Panel.Controls.Add(this.Match_Button);
            this.Info_Panel.Location = new System.Drawing.Point(127, 431);
            this.Info_Panel.Name = "Info_Panel";
            this.Info_Panel.Size = new System.Drawing.Size(210, 160);
            this.Info_Panel.TabIndex = 1;
            // 
            // Main_ProgressBar
            // 
            this.Main_ProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Main_ProgressBar.Location = new System.Drawing.Point(0, 45);
            this.Main_ProgressBar.Name = "Main_ProgressBar";
            this.Main_ProgressBar.Size = new System.Drawing.Size(210, 10);
            this.Main_ProgressBar.TabIndex = 1;
            // 
            // Main_Picture_Control
            // 
            this.Main_Picture_Control.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Main_Picture_Control.Empty = ((System.Drawing.Image)(resources.GetObject("Main_Picture_Control.Empty")));
            this.Main_Picture_Control.Location = new System.Drawing.Point(40, 30);
            this.Main_Picture_Control.Name = "Main_Picture_Control";
            this.Main_Picture_Control.PictureList = "";
            this.Main_Picture_Control.Size = new System.Drawing.Size(384, 401);
            this.Main_Picture_Control.TabIndex = 20;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(464, 601);
            this.Controls.Add(this.Main_Panel);
            this.Menu = this.Main_Menu;
            this.Name = "MainForm";
            this.Text = "Determinator";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.Main_Form_Closing);
            this.Load += new System.EventHandler(this.Main_Form_Load);
            this.Resize += new System.EventHandler(this.Main_Form_Resize);
            this.Main_Panel.ResumeLayout(false);
            this.Title_Panel.ResumeLayout(false);
            this.Info_Panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
