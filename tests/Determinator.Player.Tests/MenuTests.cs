/*
 * Exercises the File and Help menu items of the main form by clicking them with PerformClick and
 * answering the windows they open through the queued handlers of ModelTest. Results are copied
 * into locals inside those handlers, or read afterwards from the file system, AppSettings,
 * BusinessComponent or forms left open. Contains scans a byte array for a byte sequence; the
 * shortcut test uses it to find the strings written into the link file.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Jalririo.Beltetia.BotCon.Business;
using Jalririo.Beltetia.BotCon.Common;
using Jalririo.Beltetia.BotCon.Controls;
using Jalririo.Beltetia.BotCon.FormControls;
using Jalririo.Beltetia.BotCon.Forms;
using Jalririo.Determinator.Player.Presentation.Controls;
using Jalririo.Determinator.Player.Presentation.Forms;
using Jalririo.Determinator.Player.Utils.Help;
using Xunit;

namespace Determinator.Player.Tests
{
    /// <summary>
    /// The File and Help menus.
    /// </summary>
    public class MenuTests : ModelTest
    {
        /// <summary>
        /// Slides a window of aPart's length over every start index from 0 to aBytes.Length -
        /// aPart.Length. For example, {1,2,3} and {2,3} try starts 0 and 1, and the match at 1
        /// returns true. An empty aPart returns true. An aPart longer than aBytes makes the Range
        /// count negative, so Range throws.
        /// </summary>
        private static bool Contains(byte[] aBytes, byte[] aPart)
        {
            return Enumerable.Range(0, aBytes.Length - aPart.Length + 1).Any(i => aBytes.Skip(i).Take(aPart.Length).SequenceEqual(aPart));
        }

        [Fact]
        public void OpenDatamodelListsTheModelsInTheDataFolderAndLoadsTheChosenOne()
        {
            object models = null;
            // The list's DataSource is read as an ArrayList of file names. OK loads the entry that
            // is selected when the form opens.
            WhenShown<SelectDataModel_Form>(select =>
            {
                models = Get<ListBox>(select, "DataModel_ListBox").DataSource;
                Press(select, "OK_Button");
            });

            Get<MenuItem>(Main, "FileOpenDatamodel_MenuItem").PerformClick();

            // Only Shapes.zip may be in the data folder. The other tests delete the files they add
            // there.
            Assert.Equal(new[] { "Shapes.zip" }, ((System.Collections.ArrayList)models).Cast<string>());
            Assert.Equal(ShapesFile, BusinessComponent.Instance.SelectedDataFile);
            Assert.Equal("Shapes 1.0", Get<LinkLabel>(Main, "DataModel_LinkLabel").Text);
        }

        [Fact]
        public void ImportDatamodelCopiesTheChosenZipIntoTheDataFolder()
        {
            // Shapes.zip is copied to the temp folder under a new name, so the import has a
            // distinct source to copy from.
            string source = Path.Combine(Path.GetTempPath(), "Imported.zip");
            string target = Path.Combine(BusinessComponent.Instance.ContentPath, "Imported.zip");
            File.Copy(ShapesFile, source, true);
            WhenShown(x => x.GetType().Name == "DialogForm", dialog =>
            {
                // The file dialog: the file name typed into its name box, then Open.
                Control[] controls = dialog.Controls.Cast<Control>().ToArray();
                // Only a plain ComboBox whose text is not the "*.zip" filter is taken as the name
                // box. Derived combo types and the filter box are skipped.
                controls.OfType<ComboBox>().First(x => x.GetType() == typeof(ComboBox) && x.Text != "*.zip").Text = source;
                Call(controls.OfType<Button>().First(x => x.Text == "Open"), "OnClick", System.EventArgs.Empty);
            });
            // The message box shown after the import is answered OK.
            WhenAsked(DialogResult.OK);
            try
            {
                Get<MenuItem>(Main, "FileImportDataModel_MenuItem").PerformClick();

                Assert.Equal(File.ReadAllBytes(source), File.ReadAllBytes(target));
            }
            finally
            {
                // The imported copy is removed from the data folder even if the assertion fails.
                // Otherwise the model list checked in the OpenDatamodel test would gain an entry.
                File.Delete(target);
            }
        }

        [Fact]
        public void CreateShortcutWritesALinkToTheProgramWithTheModelOnTheDesktop()
        {
            string desktop = System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory);
            if (Directory.Exists(desktop))
            {
                Directory.Delete(desktop, true);
            }
            var main = new MainForm(true);

            Get<MenuItem>(main, "FileShortcut_MenuItem").PerformClick();

            byte[] link = File.ReadAllBytes(Path.Combine(desktop, "Shapes.lnk"));
            main.Dispose();
            // The checks read the link's first byte and look for strings inside it: the program
            // path as a NUL-ended ANSI string, and as UTF-16 the program's folder, the quoted
            // model path followed by /DEV, and the opening of the model's description.
            Assert.Equal(0x4C, link[0]);
            Assert.True(Contains(link, Encoding.Default.GetBytes(Application.ExecutablePath + "\0")));
            Assert.True(Contains(link, Encoding.Unicode.GetBytes(Path.GetDirectoryName(Application.ExecutablePath))));
            Assert.True(Contains(link, Encoding.Unicode.GetBytes("\"" + ShapesFile + "\" /DEV")));
            Assert.True(Contains(link, Encoding.Unicode.GetBytes("\"A small sample data model")));
        }

        [Fact]
        public void SettingsPreviewsTheColourResetsToDefaultsAndAppliesOnOk()
        {
            Color preview = Color.Empty;
            string reset = null;
            // FontSize is set before the dialog opens. Reset followed by Close without OK must
            // leave it at 10, so Reset alone applies nothing.
            AppSettings.Instance.FontSize = 10;
            WhenShown<Settings_Form>(settings =>
            {
                Press(settings, "Reset_Button");
                settings.Close();
            });
            Get<MenuItem>(Main, "HelpSettings_MenuItem").PerformClick();
            Assert.Equal(10, AppSettings.Instance.FontSize);
            WhenShown<Settings_Form>(settings =>
            {
                var colour = Get<ComboBox>(settings, "Color_ComboBox");
                // Picking Green immediately recolours the settings form itself as a preview.
                colour.SelectedItem = SkinColor.Green;
                preview = settings.BackColor;
                Press(settings, "Reset_Button");
                // Reset returns the colour choice to Blue, the colour the base constructor sets as
                // Skin.BackColor.
                reset = colour.Text;
                colour.SelectedItem = SkinColor.Red;
                // Red with OK is stored in AppSettings and repaints the main form.
                Press(settings, "OK_Button");
            });

            Get<MenuItem>(Main, "HelpSettings_MenuItem").PerformClick();

            Assert.Equal(SkinColor.Green.Value, preview);
            Assert.Equal("Blue", reset);
            Assert.Equal("Red", AppSettings.Instance.Color);
            Assert.Equal(SkinColor.Red.Value, Main.BackColor);
        }

        [Fact]
        public void HelpContentsIndexAndAHeadersHelpButtonAskTheHelpViewerForTheirTopic()
        {
            // Contents and Index are only clicked, so the test shows they return without an
            // exception.
            Get<MenuItem>(Main, "HelpContents_MenuItem").PerformClick();
            Get<MenuItem>(Main, "HelpIndex_MenuItem").PerformClick();
            Press(Main, "Filter_Button");
            var help = Get<Help_Button>(Get<HeaderControl>(Open<AnalyseFilter_Form>(), "headerControl1"), "Help_Button");

            // The help picture's click handler is invoked by reflection with a null sender. The
            // button's ContextID must then name the filter topic.
            Call(help, "Icon_PictureBox_Click", null, System.EventArgs.Empty);

            Assert.Equal(HelpConstants.Filter, help.ContextID);
        }

        [Fact]
        public void ModelInfoDisclaimerAndAboutShowTheirTexts()
        {
            string disclaimer = null, about = null;
            WhenShown<Disclaimer_Form>(form =>
            {
                disclaimer = Get<TextBox>(form, "Contents_TextBox").Text;
                form.Close();
            });
            WhenShown<About_Form>(form =>
            {
                about = Get<TextBox>(form, "Contents_TextBox").Text;
                form.Close();
            });

            // The disclaimer and about forms are closed inside their answers. The model info form
            // stays open and is read afterwards.
            Get<MenuItem>(Main, "HelpModelInfo_MenuItem").PerformClick();
            Get<MenuItem>(Main, "HelpDisclaimer_MenuItem").PerformClick();
            Get<MenuItem>(Main, "HelpAbout_MenuItem").PerformClick();

            string info = Get<TextBox>(Open<MainInfo_Form>(), "Info_TextBox").Text;
            Assert.Contains("Contact: Determinator sample data, contact: shapes@example.org", info);
            Assert.StartsWith("Disclaimer - Extensive care", disclaimer);
            // The about text is three lines joined by CRLF.
            Assert.Equal("Determinator\r\nVersion 1.0.0.0\r\nDemo version", about);
        }
    }
}
