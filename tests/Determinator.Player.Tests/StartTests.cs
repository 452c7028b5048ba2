/*
 * Starts the real program through Program.Main and checks what its main window shows, and what it
 * saves to the config file on exit. Run closes the window from an Application.Idle handler as soon
 * as the Shapes model is on screen, so each test's Main call returns. Tests arrange state before
 * Run, such as settings, business selections, or WhenShown actions on windows, and inspect the
 * forms or saved file after it returns. The settings tests depend on the exit save and on a reset
 * of AppSettings.Instance between runs.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Jalririo.Beltetia.BotCon.Business;
using Jalririo.Beltetia.BotCon.Common;
using Jalririo.Determinator.Player;
using Jalririo.Determinator.Player.Presentation.Forms;
using Xunit;

namespace Determinator.Player.Tests
{
    public class StartTests : ModelTest
    {
        /// <summary>
        /// Exit writes the settings here, and the tests read it back or delete it.
        /// </summary>
        private static readonly string ConfigFile = Path.Combine(Constants.AppConfigPath, "Determinator.Player.config");

        /// <summary>
        /// Runs the program until its main window shows the loaded model, then exits it.
        /// </summary>
        private static MainForm Run(params string[] args)
        {
            EventHandler exit = (s, e) =>
            {
                Form main = Constants.MainForm;
                if (main.Visible && Get<LinkLabel>(main, "DataModel_LinkLabel").Text == "Shapes 1.0")
                {
                    main.Close();
                }
            };
            // Attached before Main, because the window only closes from this handler while Main's
            // loop runs.
            Application.Idle += exit;
            try
            {
                Program.Main(args);
            }
            finally
            {
                // Detached so a later Run does not carry a second closing handler.
                Application.Idle -= exit;
            }
            return (MainForm)Constants.MainForm;
        }

        [Fact]
        public void StartWithADataFileShowsThatModelAndTheColourSavedOnExitReturnsAtTheNextStart()
        {
            File.Delete(ConfigFile);
            AppSettings.Instance.Color = "Green";

            MainForm first = Run(ShapesFile, "/DEV");

            Assert.Equal("Shapes 1.0", Get<LinkLabel>(first, "DataModel_LinkLabel").Text);
            Assert.EndsWith("(DEV)", first.Text);
            // A fresh instance drops the in-memory Green, so the second run's colour must come
            // from the file.
            AppSettings.Instance = new AppSettings();
            MainForm second = Run(ShapesFile);
            Assert.Equal(SkinColor.Green.Value, second.BackColor);
        }

        [Fact]
        public void StartWithoutDataFileAsksForAModelAndLoadsTheOneChosen()
        {
            BusinessComponent.Instance.SelectedDataFile = string.Empty;
            BusinessComponent.Instance.SelectedDataModel = null;
            // Pressing OK accepts the dialog's preselected model, expected to be ShapesFile.
            WhenShown<SelectDataModel_Form>(form => Press(form, "OK_Button"));

            MainForm main = Run();

            Assert.Equal(ShapesFile, BusinessComponent.Instance.SelectedDataFile);
            Assert.Equal("Shapes 1.0", Get<LinkLabel>(main, "DataModel_LinkLabel").Text);
        }

        [Fact]
        public void ExitSavesPositionAndSizeNoSmallerThanTheDefaults()
        {
            AppSettings.Instance.SaveSize = true;
            AppSettings.Instance.SavePosition = true;
            WhenShown<MainForm>(form =>
            {
                form.SetBounds(-20, 40, 200, 700);
            });

            Run(ShapesFile);

            AppSettings saved = SettingsManager.Load(ConfigFile);
            // Bounds (-20, 40, 200, 700) save as (0, 40, 300, 700): the negative left becomes 0
            // and width 200 rises to 300.
            Assert.Equal(new[] { 0, 40, 300, 700 }, new[] { saved.WindowLeft, saved.WindowTop, saved.WindowWidth, saved.WindowHeight });
        }
    }
}
