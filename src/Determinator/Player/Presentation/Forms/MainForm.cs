/*
 * The main window of the player: every menu item and button is wired to a Task_ method, a data
 * model is loaded shortly after the form appears, and the analysis commands are kept in line with
 * whichever model is loaded. On Load, window geometry and colour come from AppSettings and a 500
 * ms timer starts. Its first tick plays a short progress animation, stops the timer, then either
 * loads the data file already chosen in BusinessComponent or asks the user to pick one.
 * UpdateModel refreshes the link label, sort items, pictures and enabled states, and resets
 * sorting, which reorders the shared FeatureTargets list that the analysis forms are handed. On
 * closing, the geometry is written back and settings are saved to a config file.
 */
using System.Linq;

namespace Jalririo.Determinator.Player.Presentation.Forms
{
    using Business = Jalririo.Beltetia.BotCon.Business;
    using Common = Jalririo.Beltetia.BotCon.Common;
    using Database = Jalririo.Beltetia.BotCon.Database;
    using Forms = Jalririo.Beltetia.BotCon.Forms;

    public partial class MainForm : Master_Form
    {
        /// <summary>
        /// Starts model loading shortly after the form is shown; SimulateProgress turns it off
        /// inside the first tick, so Timer_Tick runs once unless the timer is enabled again.
        /// </summary>
        readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// The current sort key; the ascending and descending items reuse it, so changing the
        /// direction keeps the key. Its default, System, is the enum's zero value.
        /// </summary>
        private SortMode _sortMode;
        /// <summary>
        /// The current sort direction; the key items reuse it, so with Descending in force,
        /// choosing Name sorts names from Z to A.
        /// </summary>
        private SortOrder _sortOrder;
        /// <summary>
        /// Set once from the constructor argument; it adds " (DEV)" to the window title and " /DEV"
        /// to the arguments of a created desktop shortcut.
        /// </summary>
        private bool _DevMode;

        /// <summary>
        /// Skins the form right after its controls exist; Main_Form_Load skins it again once the
        /// saved colour has been applied.
        /// </summary>
        public MainForm(bool devMode)
        {
            InitializeComponent();
            Common.Skin.SkinForm(this);

            this._DevMode = devMode;

            // Set title label
            this.Title_Label.Text = string.Format(Title_Label.Text, Common.Constants.AppName);
            // The title text is "Determinator" from the designer, so in dev mode the caption
            // becomes "Determinator (DEV)".
            this.Text = this.Text + (devMode ? " (DEV)" : string.Empty);

            // The handlers ignore sender and event args and call the matching Task_ method, so a
            // menu item and its twin button run the same code.
            this.FileImportDataModel_MenuItem.Click += (s, e) => Task_ImportDatamodel();
            this.FileOpenDatamodel_MenuItem.Click += (s, e) => Task_OpenDatamodel();
            this.FileShortcut_MenuItem.Click += (s, e) => Task_CreateShortcut();
            this.FileOpenSample_MenuItem.Click += (s, e) => Task_OpenSample();
            this.FileOpenReport_MenuItem.Click += (s, e) => Task_OpenReport();
            this.FileExit_MenuItem.Click += (s, e) => Task_FileExit();

            this.AnalyseBrowse_MenuItem.Click += (s, e) => Task_AnalyseBrowse();
            this.AnalyseCompare_MenuItem.Click += (s, e) => Task_AnalyseCompare();
            this.AnalyseSelect_MenuItem.Click += (s, e) => Task_AnalyseSelect();
            this.AnalyseFilter_MenuItem.Click += (s, e) => Task_AnalyseFilter();
            this.AnalyseSearch_MenuItem.Click += (s, e) => Task_AnalyseSearch();
            this.AnalyseOverview_MenuItem.Click += (s, e) => Task_AnalyseOverview();
            this.AnalyseMatch_MenuItem.Click += (s, e) => Task_AnalyseMatch();
            this.AnalyseTree_MenuItem.Click += (s, e) => Task_AnalyseTree();
            // Each key item passes the current _sortOrder, so picking a key never resets the
            // direction.
            this.SortBySystem_MenuItem.Click += (s, e) => Task_Sort(SortMode.System, this._sortOrder);
            this.SortByName_MenuItem.Click += (s, e) => Task_Sort(SortMode.Name, this._sortOrder);
            this.SortByLabel1_MenuItem.Click += (s, e) => Task_Sort(SortMode.Label1, this._sortOrder);
            this.SortByLabel2_MenuItem.Click += (s, e) => Task_Sort(SortMode.Label2, this._sortOrder);
            this.SortByLabel3_MenuItem.Click += (s, e) => Task_Sort(SortMode.Label3, this._sortOrder);
            this.SortByLabel4_MenuItem.Click += (s, e) => Task_Sort(SortMode.Label4, this._sortOrder);
            this.SortByLabel5_MenuItem.Click += (s, e) => Task_Sort(SortMode.Label5, this._sortOrder);
            this.SortByLabel6_MenuItem.Click += (s, e) => Task_Sort(SortMode.Label6, this._sortOrder);
            // Each direction item passes the current _sortMode, so flipping the direction re-sorts
            // by the key already chosen.
            this.SortAscending_MenuItem.Click += (s, e) => Task_Sort(this._sortMode, SortOrder.Ascending);
            this.SortDescending_MenuItem.Click += (s, e) => Task_Sort(this._sortMode, SortOrder.Descending);

            // The six buttons repeat the Analyse menu actions and share their Task_ methods.
            this.Browse_Button.Click += (s, e) => Task_AnalyseBrowse();
            this.Compare_Button.Click += (s, e) => Task_AnalyseCompare();
            this.Filter_Button.Click += (s, e) => Task_AnalyseFilter();
            this.Select_Button.Click += (s, e) => Task_AnalyseSelect();
            this.Match_Button.Click += (s, e) => Task_AnalyseMatch();
            this.Tree_Button.Click += (s, e) => Task_AnalyseTree();
        }

        /// <summary>
        /// Handles the one tick after Load. The progress animation runs first and also stops the
        /// timer. Then the data file already held by BusinessComponent is loaded directly, or, when
        /// it is empty, the selection dialog opens instead.
        /// </summary>
        private void Timer_Tick(object o, System.EventArgs e)
        {
            SimulateProgress();

            // Only an exact empty string leads to the dialog; a null SelectedDataFile fails this
            // test and is passed on to LoadDataModel.
            if (Business.BusinessComponent.Instance.SelectedDataFile == string.Empty)
            {
                Task_OpenDatamodel();
                return;
            }

            // UpdateModel must follow the load so the label, sort items and button states reflect
            // the new model.
            Business.BusinessComponent.Instance.LoadDataModel(Business.BusinessComponent.Instance.SelectedDataFile);
            UpdateModel();
        }

        /// <summary>
        /// Takes about one second: ten steps of 1000 / 10 = 100 ms each. The bar is given values 0
        /// through 9, so it stops one step short of its maximum of 10 before it is hidden.
        /// </summary>
        private void SimulateProgress()
        {
            int maximum = 10;

            Main_ProgressBar.Minimum = 0;
            Main_ProgressBar.Maximum = maximum;

            for (int i = 0; i < maximum; i++)
            {
                System.Threading.Thread.Sleep(1000 / maximum);
                Main_ProgressBar.Value = i;
            }

            // Switching the timer off here is what limits Timer_Tick to a single run.
            _timer.Enabled = false;
            Main_ProgressBar.Visible = false;
        }

        #region Events

        /// <summary>
        /// If ConfirmExit is set, a Yes/No box defaults to No, and a No answer cancels the close
        /// before anything is saved. Otherwise the position and size are stored only when their
        /// flags are set, and each value is raised to at least its default. For example, a window
        /// dragged to Left = -20 is saved with DefaultWindowLeft whenever that default is larger.
        /// Settings are then written to Determinator.Player.config, and the application is shut
        /// down.
        /// </summary>
        private void Main_Form_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Business.AppSettings.Instance.ConfirmExit && System.Windows.Forms.MessageBox.Show(
                    "Are you sure you want to exit the application?", Common.Constants.AppName,
                    System.Windows.Forms.MessageBoxButtons.YesNo,
                    System.Windows.Forms.MessageBoxIcon.Question,
                    System.Windows.Forms.MessageBoxDefaultButton.Button2) ==
                System.Windows.Forms.DialogResult.No)
            {
                e.Cancel = true;
                return;
            }

            if (Business.AppSettings.Instance.SavePosition)
            {
                Business.AppSettings.Instance.WindowLeft = System.Math.Max(Business.AppConstants.DefaultWindowLeft, this.Left);
                Business.AppSettings.Instance.WindowTop = System.Math.Max(Business.AppConstants.DefaultWindowTop, this.Top);
            }

            if (Business.AppSettings.Instance.SaveSize)
            {
                Business.AppSettings.Instance.WindowWidth = System.Math.Max(Business.AppConstants.DefaultWindowWidth, this.Width);
                Business.AppSettings.Instance.WindowHeight = System.Math.Max(Business.AppConstants.DefaultWindowHeight, this.Height);
            }

            // Save settings to config file
            string configPath = Common.Constants.AppConfigPath;
            // The config file name is fixed, and the file sits inside
            // Common.Constants.AppConfigPath.
            string configFile = System.IO.Path.Combine(configPath, "Determinator.Player.config");

            // CreateDirectory does nothing when the folder exists and creates it otherwise, so
            // Save always has a folder to write into.
            System.IO.Directory.CreateDirectory(configPath);
            Common.SettingsManager.Save(configFile, Business.AppSettings.Instance);

            // Application.Exit closes all open forms, including any modeless analysis windows
            // opened from this one.
            System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// The link label shows the loaded model's name and opens the same selection dialog as File
        /// &gt; Open Datamodel.
        /// </summary>
        private void Datamodel_LinkLabel_Click(object sender, System.EventArgs e)
        {
            Task_OpenDatamodel();
        }

        private void HelpContents_MenuItem_Click(object sender, System.EventArgs e)
        {
            Task_HelpContents();
        }

        private void HelpIndex_MenuItem_Click(object sender, System.EventArgs e)
        {
            Task_HelpIndex();
        }

        private void HelpOptions_MenuItem_Click(object sender, System.EventArgs e)
        {
            // The dialog edits the shared AppSettings instance and is modal, so the colour line
            // below runs only after it closes.
            Settings_Form settingsForm = new Settings_Form(this, Business.AppSettings.Instance);
            settingsForm.ShowDialog();
            // A colour previewed in the dialog but not confirmed with OK is dropped.
            Common.Skin.BackColor = Common.SkinColor.FromString(Business.AppSettings.Instance.Color);
        }

        /// <summary>
        /// Builds three paragraphs separated by two Common.Constants.NewLine each, then shows them
        /// in a modal disclaimer window.
        /// </summary>
        private void HelpDisclaimer_MenuItem_Click(object sender, System.EventArgs e)
        {
            string s = string.Empty;
            s += "Disclaimer - Extensive care has been taken to implement the procedures included in Determinator. CALTAVAN and Beltetia, Melsarix UR do not take any responsibility for the effects of using Determinator and all its databases. Any conclusion drawn by using Determinator or any other use of the system and of all of its contents is the entire responsibility of the user." + Common.Constants.NewLine + Common.Constants.NewLine;
            s += "Copyright - It is not allowed to reproduce, copy, publish, or sell Determinator in part or as a whole for commercial purposes without approval in writing of CALTAVAN Melsarix UR, as representative of the consortium of institutes that produced Determinator." + Common.Constants.NewLine + Common.Constants.NewLine;
            s += "© Copyright 2006-2015 CALTAVAN & Beltetia, Melsarix UR. All rights reserved.";

            Forms.Disclaimer_Form disclaimerForm = new Forms.Disclaimer_Form(this, "Disclaimer - Application", s);
            disclaimerForm.ShowDialog();
        }

        private void HelpAbout_MenuItem_Click(object sender, System.EventArgs e)
        {
            Forms.About_Form aboutForm = new Forms.About_Form(this);
            aboutForm.ShowDialog();
        }

        /// <summary>
        /// The info window is modeless and gets the model that is selected at the moment of the
        /// click.
        /// </summary>
        private void HelpModelInfo_MenuItem_Click(object sender, System.EventArgs e)
        {
            Forms.MainInfo_Form form = new Forms.MainInfo_Form(this, Business.BusinessComponent.Instance.SelectedDataModel);
            form.Show();
        }

        /// <summary>
        /// On Windows CE the default geometry constants are used and the minimize box is removed;
        /// on other platforms the saved settings apply. The colour is set before SkinForm so that
        /// the skin picks it up. Last, the timer is armed, so the model loads about 500 ms after
        /// the form shows.
        /// </summary>
        private void Main_Form_Load(object sender, System.EventArgs e)
        {
            bool isDevice = (System.Environment.OSVersion.Platform == System.PlatformID.WinCE);

            this.MinimizeBox = !isDevice;
            this.Left = isDevice ? Business.AppConstants.DefaultWindowLeft : Business.AppSettings.Instance.WindowLeft;
            this.Top = isDevice ? Business.AppConstants.DefaultWindowTop : Business.AppSettings.Instance.WindowTop;
            this.Width = isDevice ? Business.AppConstants.DefaultWindowWidth : Business.AppSettings.Instance.WindowWidth;
            this.Height = isDevice ? Business.AppConstants.DefaultWindowHeight : Business.AppSettings.Instance.WindowHeight;
            Common.Skin.BackColor = Common.SkinColor.FromString(Business.AppSettings.Instance.Color);
            Common.Skin.SkinForm(this);

            this.Main_Picture_Control.ShowScrollbar(false);
            this.Browse_Button.Focus();

            this._timer.Interval = 500;
            this._timer.Tick += this.Timer_Tick;
            this._timer.Enabled = true;
            this.Main_ProgressBar.Visible = true;
        }

        #endregion

        #region Operations

        /// <summary>
        /// Records the new key and direction and updates every checkmark first, then sorts
        /// BusinessComponent.FeatureTargets in place. Open analysis forms that hold the same list
        /// see the new order.
        /// </summary>
        private void Task_Sort(SortMode sortMode, SortOrder sortOrder)
        {
            this._sortMode = sortMode;
            this.SortBySystem_MenuItem.Checked = (sortMode == SortMode.System);
            this.SortByName_MenuItem.Checked = (sortMode == SortMode.Name);
            this.SortByLabel1_MenuItem.Checked = (sortMode == SortMode.Label1);
            this.SortByLabel2_MenuItem.Checked = (sortMode == SortMode.Label2);
            this.SortByLabel3_MenuItem.Checked = (sortMode == SortMode.Label3);
            this.SortByLabel4_MenuItem.Checked = (sortMode == SortMode.Label4);
            this.SortByLabel5_MenuItem.Checked = (sortMode == SortMode.Label5);
            this.SortByLabel6_MenuItem.Checked = (sortMode == SortMode.Label6);

            this._sortOrder = sortOrder;
            this.SortAscending_MenuItem.Checked = (sortOrder == SortOrder.Ascending);
            this.SortDescending_MenuItem.Checked = (sortOrder == SortOrder.Descending);

            // Multiplying by -1 reverses every comparison. For example, IDs 3, 1, 2 sorted
            // descending: comparing 3 with 1 gives a positive value, which turns negative, so 3
            // comes first, giving 3, 2, 1.
            int factor = this.SortAscending_MenuItem.Checked ? 1 : -1;

            if (sortMode == SortMode.System)
            {
                // List.Sort is not stable, so targets with equal keys may change their relative
                // order on each sort.
                Business.BusinessComponent.Instance.FeatureTargets.Sort((a, b) => factor * a.ID.CompareTo(b.ID));
            }

            if (sortMode == SortMode.Name)
            {
                // Ordinal comparison goes by character code, so "Zebra" sorts before "apple"
                // because 'Z' is 90 and 'a' is 97. A null name sorts before any string.
                Business.BusinessComponent.Instance.FeatureTargets.Sort((a, b) => factor * string.Compare(a.Name, b.Name, System.StringComparison.Ordinal));
            }

            if (sortMode == SortMode.Label1)
            {
                // Label keys compare each target's GetLabel(n), with n from 1 to 6 matching the
                // chosen item.
                Business.BusinessComponent.Instance.FeatureTargets.Sort((a, b) => factor * string.Compare(a.GetLabel(1), b.GetLabel(1), System.StringComparison.Ordinal));
            }

            if (sortMode == SortMode.Label2)
            {
                Business.BusinessComponent.Instance.FeatureTargets.Sort((a, b) => factor * string.Compare(a.GetLabel(2), b.GetLabel(2), System.StringComparison.Ordinal));
            }

            if (sortMode == SortMode.Label3)
            {
                Business.BusinessComponent.Instance.FeatureTargets.Sort((a, b) => factor * string.Compare(a.GetLabel(3), b.GetLabel(3), System.StringComparison.Ordinal));
            }

            if (sortMode == SortMode.Label4)
            {
                Business.BusinessComponent.Instance.FeatureTargets.Sort((a, b) => factor * string.Compare(a.GetLabel(4), b.GetLabel(4), System.StringComparison.Ordinal));
            }

            if (sortMode == SortMode.Label5)
            {
                Business.BusinessComponent.Instance.FeatureTargets.Sort((a, b) => factor * string.Compare(a.GetLabel(5), b.GetLabel(5), System.StringComparison.Ordinal));
            }

            if (sortMode == SortMode.Label6)
            {
                Business.BusinessComponent.Instance.FeatureTargets.Sort((a, b) => factor * string.Compare(a.GetLabel(6), b.GetLabel(6), System.StringComparison.Ordinal));
            }
        }

        /// <summary>
        /// Copies a chosen .zip into ContentPath under its own file name. An existing file of that
        /// name is replaced only after a warning whose default answer is No. The copy is not
        /// loaded; the user opens it afterwards through Open Datamodel.
        /// </summary>
        private void Task_ImportDatamodel()
        {
            System.Windows.Forms.OpenFileDialog fileDialog = new System.Windows.Forms.OpenFileDialog { Filter = "*.zip|*.zip" };

            if (fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

            string source = fileDialog.FileName;
            string target = System.IO.Path.Combine(Business.BusinessComponent.Instance.ContentPath, System.IO.Path.GetFileName(source));

            if (System.IO.File.Exists(target))
            {
                if (System.Windows.Forms.MessageBox.Show(global::Determinator.Player.Common.TextResources.MessageFileExists, string.Empty,
                    System.Windows.Forms.MessageBoxButtons.YesNo,
                    System.Windows.Forms.MessageBoxIcon.Warning,
                    System.Windows.Forms.MessageBoxDefaultButton.Button2) ==
                    System.Windows.Forms.DialogResult.No)
                {
                    return;
                }

                // File.Copy without the overwrite flag throws when the target exists, so the old
                // file is deleted first.
                System.IO.File.Delete(target);
            }

            System.IO.File.Copy(source, target);

            System.Windows.Forms.MessageBox.Show("Datamodel has been imported");
        }

        /// <summary>
        /// Only a Yes result from the selection dialog loads anything; any other result leaves the
        /// current model in place.
        /// </summary>
        private void Task_OpenDatamodel()
        {
            SelectDataModel_Form selectDataModelForm = new SelectDataModel_Form(this);

            if (selectDataModelForm.ShowDialog() != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            Business.BusinessComponent.Instance.LoadDataModel(selectDataModelForm.DataFile);
            UpdateModel();
        }

        /// <summary>
        /// Creates a .lnk on the desktop named after the model. It starts this executable with the
        /// selected data file as its argument, in the executable's folder. For example, data file
        /// C:\Models\a b.zip in dev mode gives the arguments "C:\Models\a b.zip" /DEV.
        /// </summary>
        private void Task_CreateShortcut()
        {
            string path = System.IO.Path.Combine(
               System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory), Business.BusinessComponent.Instance.GetModelName() + ".lnk");

            Common.ShellLink shellLink = new Common.ShellLink
                                             {
                                                 ShortCutFile = path,
                                                 Target = Quote(System.Windows.Forms.Application.ExecutablePath),
                                                 WorkingDirectory = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath),
                                                 Arguments = Quote(Business.BusinessComponent.Instance.SelectedDataFile)
                                             };

            shellLink.Arguments += this._DevMode ? " /DEV" : string.Empty;

            // The model description is cut by StringExtensions.Left with a length of 100 and then
            // wrapped in quotes.
            shellLink.Description = Quote(
                global::Determinator.Player.Utils.Extensions.StringExtensions.Left(Business.BusinessComponent.Instance.SelectedDataModel.Description, 100));

            shellLink.Save();
        }

        /// <summary>
        /// Public so other forms can refresh this window after the model changes. The label items
        /// get the model's caption appended and are shown only when that caption is non-empty.
        /// </summary>
        public void UpdateModel()
        {
            this.DataModel_LinkLabel.Text = Business.BusinessComponent.Instance.SelectedDataModel.ToString();
            this.SortByLabel1_MenuItem.Text = "Label 1 - " + Business.BusinessComponent.Instance.SelectedDataModel.Label1;
            this.SortByLabel2_MenuItem.Text = "Label 2 - " + Business.BusinessComponent.Instance.SelectedDataModel.Label2;
            this.SortByLabel3_MenuItem.Text = "Label 3 - " + Business.BusinessComponent.Instance.SelectedDataModel.Label3;
            this.SortByLabel4_MenuItem.Text = "Label 4 - " + Business.BusinessComponent.Instance.SelectedDataModel.Label4;
            this.SortByLabel5_MenuItem.Text = "Label 5 - " + Business.BusinessComponent.Instance.SelectedDataModel.Label5;
            this.SortByLabel6_MenuItem.Text = "Label 6 - " + Business.BusinessComponent.Instance.SelectedDataModel.Label6;
            this.SortByLabel1_MenuItem.Visible = (!string.IsNullOrEmpty(Business.BusinessComponent.Instance.SelectedDataModel.Label1));
            this.SortByLabel2_MenuItem.Visible = (!string.IsNullOrEmpty(Business.BusinessComponent.Instance.SelectedDataModel.Label2));
            this.SortByLabel3_MenuItem.Visible = (!string.IsNullOrEmpty(Business.BusinessComponent.Instance.SelectedDataModel.Label3));
            this.SortByLabel4_MenuItem.Visible = (!string.IsNullOrEmpty(Business.BusinessComponent.Instance.SelectedDataModel.Label4));
            this.SortByLabel5_MenuItem.Visible = (!string.IsNullOrEmpty(Business.BusinessComponent.Instance.SelectedDataModel.Label5));
            this.SortByLabel6_MenuItem.Visible = (!string.IsNullOrEmpty(Business.BusinessComponent.Instance.SelectedDataModel.Label6));

            // Loads the model's picture list into the picture control and then shows a random
            // picture from it.
            this.Main_Picture_Control.SetPictureList(Business.BusinessComponent.Instance.SelectedDataModel.PictureList);
            this.Main_Picture_Control.SetRandomPicture();

            // Tree is offered only when the database's tree root has children; Select stays
            // disabled while GetLabelList returns exactly "||".
            this.Tree_Button.Enabled = Database.DatabaseComponent.Instance._TreeRoot.Children.Count > 0;
            this.AnalyseTree_MenuItem.Enabled = Database.DatabaseComponent.Instance._TreeRoot.Children.Count > 0;
            this.Select_Button.Enabled = Business.BusinessComponent.Instance.SelectedDataModel.GetLabelList() != "||";
            this.AnalyseSelect_MenuItem.Enabled = Business.BusinessComponent.Instance.SelectedDataModel.GetLabelList() != "||";

            // A newly loaded model always starts sorted by System ascending, with those two items
            // checked, whatever the user chose before.
            Task_Sort(SortMode.System, SortOrder.Ascending);

            // Enabled is set here for label items 1 to 3 only, from GetLabel(n) being non-empty;
            // items 4 to 6 keep their current Enabled state.
            this.SortByLabel1_MenuItem.Enabled = Business.BusinessComponent.Instance.SelectedDataModel.GetLabel(1) != string.Empty;
            this.SortByLabel2_MenuItem.Enabled = Business.BusinessComponent.Instance.SelectedDataModel.GetLabel(2) != string.Empty;
            this.SortByLabel3_MenuItem.Enabled = Business.BusinessComponent.Instance.SelectedDataModel.GetLabel(3) != string.Empty;
        }

        /// <summary>
        /// Wraps the text in double quotes without escaping, so C:\My App\x.exe becomes "C:\My
        /// App\x.exe" and stays one shortcut argument.
        /// </summary>
        private string Quote(string text)
        {
            return '"' + text + '"';
        }

        /// <summary>
        /// Lists the .xml samples in the export folder and loads the chosen one against the current
        /// groups and features. There are three checks. If the model name differs, the sample is
        /// refused. If the model version differs, or if the count of questions differs from the
        /// count of features, a Yes/No box that defaults to No asks whether to go on. The questions
        /// that have a Feature are then set as the question list, and a modeless match form is
        /// opened on them.
        /// </summary>
        private void Task_OpenSample()
        {
            BrowseFilesForm openForm = new BrowseFilesForm(this, Common.Constants.AppExportPath, "*.xml",
                                                           "Samples",
                                                           Utils.Help.HelpConstants.OpenSample);

            if (openForm.ShowDialog() != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            Jalririo.Determinator.Player.Business.FileObject fileObject = Database.DatabaseComponent.Instance.LoadSample(
                openForm.SelectedFile, Business.BusinessComponent.Instance.FeatureGroups, Business.BusinessComponent.Instance.Features);

            Business.DataModel dataModel = Business.BusinessComponent.Instance.SelectedDataModel;

            // A box with only an OK button returns OK whenever it is dismissed, so a differing
            // model name always ends the open here.
            if ((dataModel.Name != fileObject.DataModelName) &&
                (System.Windows.Forms.MessageBox.Show(
                    "Sample was saved from another DataModel and cannot be opened.",
                    "Open Object") == System.Windows.Forms.DialogResult.OK))
            {
                return;
            }

            if ((dataModel.Version != fileObject.DataModelVersion) &&
                (System.Windows.Forms.MessageBox.Show(
                    "Sample was saved with another version of the DataModel. Are you sure you want to Open?",
                    "Open Object",
                    System.Windows.Forms.MessageBoxButtons.YesNo,
                    System.Windows.Forms.MessageBoxIcon.Warning,
                    System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No))
            {
                return;
            }

            if ((Business.BusinessComponent.Instance.Features.Count != fileObject.Questions.Count) &&
                (System.Windows.Forms.MessageBox.Show(string.Format("Sample has different number of features ({0}) than the model ({1}). Are you sure you want to Open?",
                    fileObject.Questions.Count,
                    Business.BusinessComponent.Instance.Features.Count), "Open Object",
                    System.Windows.Forms.MessageBoxButtons.YesNo,
                    System.Windows.Forms.MessageBoxIcon.Warning,
                    System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No))
            {
                return;
            }

            Business.BusinessComponent.Instance.SetQuestionList(fileObject.Groups, fileObject.Questions.Where(x => x.Feature != null).ToList());
            // The form is given the count of all loaded questions minus one, including any
            // questions whose Feature was null and were left out of the list above. For example,
            // 12 questions with 2 null Features give a list of 10 and a value of 11.
            MatchQuestions_Form matchForm = new MatchQuestions_Form(this, fileObject.Questions.Count - 1);
            matchForm.Show();
            matchForm.PressLastAnswer();
        }

        /// <summary>
        /// Lists the .txt reports in the export folder and opens the chosen one in a modal report
        /// window.
        /// </summary>
        private void Task_OpenReport()
        {
            BrowseFilesForm openForm = new BrowseFilesForm(this, Common.Constants.AppExportPath, "*.txt",
                                                           "Reports",
                                                           Utils.Help.HelpConstants.OpenReport);

            if (openForm.ShowDialog() != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            UserReport_Form reportForm = new UserReport_Form(this, openForm.SelectedFile);
            reportForm.ShowDialog();
        }

        /// <summary>
        /// Close raises Main_Form_Closing, so the exit confirmation and the settings save also
        /// apply to File &gt; Exit.
        /// </summary>
        private void Task_FileExit()
        {
            this.Close();
        }

        /// <summary>
        /// Opens a modeless browse window on the shared FeatureTargets list, in its current sort
        /// order, starting from FeatureTarget.Empty.
        /// </summary>
        private void Task_AnalyseBrowse()
        {
            AnalyseBrowseTargets_Form browseForm = new AnalyseBrowseTargets_Form(this, "Browse",
                                                                                 Business.FeatureTarget.Empty,
                                                                                 Business.BusinessComponent.Instance.FeatureTargets);
            browseForm.Show();
        }

        private void Task_AnalyseFilter()
        {
            AnalyseFilter_Form filterForm = new AnalyseFilter_Form(this, Business.BusinessComponent.Instance.Features,
                                                                   Business.BusinessComponent.Instance.FeatureTargets);
            filterForm.Show();
        }

        private void Task_AnalyseSelect()
        {
            AnalyseSelectForm selectForm = new AnalyseSelectForm(this, Business.BusinessComponent.Instance.FeatureTargets,
                                                                 "Select");
            selectForm.Show();
        }

        /// <summary>
        /// Group selection is modal; the compare window opens only on Yes, with the groups that
        /// were selected.
        /// </summary>
        private void Task_AnalyseCompare()
        {
            SelectGroups_Form selectForm = new SelectGroups_Form(
                this, "Compare", Utils.Help.HelpConstants.CompareGroups);

            if (selectForm.ShowDialog() != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            AnalyseCompare_Form compareForm = new AnalyseCompare_Form(this, selectForm.SelectedGroups);
            compareForm.Show();
        }

        /// <summary>
        /// The Match button and menu item are disabled while the group dialog and the match form
        /// are open. Because Enable_Match returns true, each return both enables them again and
        /// yields true, so no path leaves them disabled.
        /// </summary>
        private bool Task_AnalyseMatch()
        {
            Enable_Match(false);
            SelectGroups_Form selectForm = new SelectGroups_Form(
                this, "Match", Utils.Help.HelpConstants.MatchGroups);

            if (selectForm.ShowDialog() != System.Windows.Forms.DialogResult.Yes)
            {
                return Enable_Match(true);
            }

            // The question list is rebuilt from the selected groups before the form is made, so
            // the match form is passed 0 and works on this list.
            Business.BusinessComponent.Instance.SetQuestionList(selectForm.SelectedGroups);
            MatchQuestions_Form matchForm = new MatchQuestions_Form(this, 0);

            // ShowDialog is modal, so the controls are enabled again only after the match window
            // closes.
            matchForm.ShowDialog();
            return Enable_Match(true);
        }

        /// <summary>
        /// Opens a modeless tree window over the database's _TreeRoot, between calls to
        /// Enable_Tree.
        /// </summary>
        private void Task_AnalyseTree()
        {
            Enable_Tree(false);
            AnalyseTree_Form treeForm = new AnalyseTree_Form(this, Database.DatabaseComponent.Instance._TreeRoot);
            treeForm.Show();
            Enable_Tree(true);
        }

        private void Task_AnalyseOverview()
        {
            AnalyseOverview_Form form = new AnalyseOverview_Form(this);
            form.Show();
        }

        private void Task_AnalyseSearch()
        {
            AnalyseSearch_Form form = new AnalyseSearch_Form(this, Business.BusinessComponent.Instance.Features,
                                                                    Business.BusinessComponent.Instance.FeatureTargets);
            form.Show();
        }

        private void Task_HelpIndex()
        {
            Utils.Help.HelpManager.Instance.HelpIndex();
        }

        private void Task_HelpContents()
        {
            Utils.Help.HelpManager.Instance.HelpContents();
        }

        /// <summary>
        /// Keeps the Match button and its menu item in the same state; the return value is always
        /// true.
        /// </summary>
        private bool Enable_Match(bool isEnabled)
        {
            this.Match_Button.Enabled = isEnabled;
            this.AnalyseMatch_MenuItem.Enabled = isEnabled;
            return true;
        }

        private bool Enable_Tree(bool isEnabled)
        {
            this.Tree_Button.Enabled = isEnabled;
            this.AnalyseTree_MenuItem.Enabled = isEnabled;
            return true;
        }

        /// <summary>
        /// Centres the info and title panels horizontally. With the designer width of 464, the
        /// 210-wide info panel gets Left = 127 and the 220-wide title panel gets Left = 122.
        /// </summary>
        private void Main_Form_Resize(object sender, System.EventArgs e)
        {
            this.Info_Panel.Left = (this.Main_Panel.Width - this.Info_Panel.Width) / 2;
            this.Title_Panel.Left = (this.Main_Panel.Width - this.Title_Panel.Width) / 2;
        }

        #endregion

        #region Types

        /// <summary>
        /// The sort keys; Label1 to Label6 map to GetLabel(1) through GetLabel(6) in Task_Sort.
        /// </summary>
        private enum SortMode
        {
            System = 0,
            Name = 1,
            Label1 = 2,
            Label2 = 3,
            Label3 = 4,
            Label4 = 5,
            Label5 = 6,
            Label6 = 7
        }

        /// <summary>
        /// Ascending gives Task_Sort a factor of 1 and Descending a factor of -1.
        /// </summary>
        private enum SortOrder
        {
            Ascending = 0,
            Descending = 1
        }

        #endregion
    }
}
