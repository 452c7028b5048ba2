/*
 * Drives the match flow end to end through the main form. Each test queues answers for the windows
 * and message boxes it expects, then presses a button or menu item. The queued answers run on
 * Application.Idle while those windows wait for input, so they copy what they read into locals,
 * and the locals are asserted only after the triggering call returns. Saves go through
 * Export_Form, whose FileName is captured so the written report and sample can be read back from
 * Constants.AppExportPath. The tree test steps through AnalyseTree_Form and saves the chosen path
 * the same way.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Jalririo.Beltetia.BotCon.Business;
using Jalririo.Beltetia.BotCon.Common;
using Jalririo.Beltetia.BotCon.Controls;
using Jalririo.Beltetia.BotCon.Database;
using Jalririo.Beltetia.BotCon.FormControls;
using Jalririo.Beltetia.BotCon.Forms;
using Jalririo.Determinator.Player.Business;
using Jalririo.Determinator.Player.Presentation.Controls;
using Jalririo.Determinator.Player.Presentation.Forms;
using Xunit;

namespace Determinator.Player.Tests
{
    /// <summary>
    /// Match, its saved report and sample, and the decision tree.
    /// </summary>
    public class MatchTests : ModelTest
    {
        [Fact]
        public void MatchAsksTheChosenGroupsSkipsByRuleAndBringsTheQuestionBackCountsTheFittingTargetsAndShowsTheirResults()
        {
            // These are filled inside the answer to MatchQuestions_Form and checked only after
            // Match_Button's handler has returned, so a failed read shows up as a failed assertion
            // at the end.
            int questionsLeft = 0;
            string shownAgain = null, header = null, score = null, info = null;
            bool rowDisposed = false;
            // Only the group whose FeatureGroup (held in each Group_Control's Tag) is named Form
            // stays ticked. Pressing OK then starts the match with that group's questions alone.
            WhenShown<SelectGroups_Form>(groups =>
            {
                foreach (Group_Control group in Get<Panel>(groups, "Main_Panel").Controls)
                {
                    group.CheckBox.Checked = ((FeatureGroup)group.Tag).Name == "Form";
                }
                Press(groups, "OK_Button");
            });
            WhenShown<MatchQuestions_Form>(match =>
            {
                var questions = Get<QuestionsControl>(match, "MainQuestionsControl");
                var choice = Get<ChoiceDiscreteControl>(questions, "_DControl");
                // The message box raised by answering with Button1 is answered No. After that the
                // question combo is expected to hold a single entry.
                WhenAsked(DialogResult.No);
                Press(choice, "Button1");
                questionsLeft = Get<ComboBox>(questions, "Question_ComboBox").Items.Count;
                // Button3 brings the hidden question back, and the combo then shows "02. Equal
                // sides" again.
                Press(choice, "Button3");
                shownAgain = Get<ComboBox>(questions, "Question_ComboBox").Text;
                WhenAsked(DialogResult.No);
                Press(choice, "Button1");
                // Once the second question is answered, the header reads "Match (100% Targets
                // 1/5)": one of the five targets fits fully.
                header = Get<HeaderControl>(questions, "Main_HeaderControl").HeaderText;
                Press(questions, "Results_Button");
                // Open returns the last open form of that type, which here is the one
                // Results_Button just opened.
                var list = Get<ResultsListControl>(Open<MatchResultsAll_Form>(), "resultsListControl1");
                // Cell (0, 1) of the table holds the top-ranked MatchControl. The info check below
                // shows that this is Square.
                var best = (MatchControl)Get<TableLayoutPanel>(list, "MainTableLayoutPanel").GetControlFromPosition(0, 1);
                // The link's private click handler is invoked by reflection with a null sender,
                // opening the single-target result form.
                Call(best, "Target_LinkLabel_Click", null, EventArgs.Empty);
                var one = Get<ResultsMatchControl>(Open<MatchResultsOne_Form>(), "resultsMatchControl1");
                // "100.0% (02/02)" means both answered features of the best target match.
                score = Get<Label>(one, "MatchLabel").Text;
                Press(one, "Info_Button");
                info = Get<ComboBox>(Get<BrowseTargets_Control>(Open<AnalyseBrowseTargets_Form>(), "_browseTargetsControl1"), "TargetsComboBox").Text;
                // The first compare row is taken before the target changes to Circle. Switching
                // the target is expected to dispose the old rows, which rowDisposed records.
                Control row = Get<Panel>(one, "ComparePanel").Controls[0];
                Get<ComboBox>(one, "TargetsComboBox").SelectedItem = Target("Circle");
                rowDisposed = row.IsDisposed;
                // Closing the match form lets the Match_Button press return, so the assertions
                // below run.
                match.Close();
            });

            Press(Main, "Match_Button");

            Assert.Equal(1, questionsLeft);
            Assert.Equal("02. Equal sides", shownAgain);
            Assert.Equal("Match (100% Targets 1/5)", header);
            Assert.Equal("100.0% (02/02)", score);
            Assert.True(rowDisposed);
            Assert.Equal("Square", info);
            Assert.True(Get<Button>(Main, "Match_Button").Enabled);
        }

        [Fact]
        public void SaveMatchWritesTheReportAndTheSampleThatOpenSampleReadsBack()
        {
            // Answers go straight into BusinessComponent and matches are calculated, so the
            // results form has scores without the question form.
            AnswerCornersFourAndWidth(4.5);
            var results = new MatchResultsAll_Form(Main);
            results.Show();
            string fileName = null;
            // The first Export_Form is closed without OK, so the check below expects no file under
            // that name.
            WhenShown<Export_Form>(export =>
            {
                fileName = export.FileName;
                export.Close();
            });
            Press(Get<ResultsListControl>(results, "resultsListControl1"), "Save_Button");
            Assert.False(File.Exists(Path.Combine(Constants.AppExportPath, fileName)));
            // The second save fills in a comment and presses OK, which writes the report.
            WhenShown<Export_Form>(export =>
            {
                fileName = export.FileName;
                Get<TextBox>(export, "Comment_TextBox").Text = "Seen on the table";
                Press(export, "OK_Button");
            });

            Press(Get<ResultsListControl>(results, "resultsListControl1"), "Save_Button");

            string report = File.ReadAllText(Path.Combine(Constants.AppExportPath, fileName));
            // The report name is built from the text "Match", the model name and a further part.
            Assert.StartsWith("Match - Shapes - ", fileName);
            Assert.Contains("Comment: Seen on the table", report);
            Assert.Contains("01. Corners: Four", report);
            // The ranking is written in order, Square ahead of Rectangle.
            Assert.True(report.IndexOf("Square") < report.IndexOf("Rectangle"));
            // The sample sits beside the report under the same name with .xml. LoadSample binds it
            // to the current groups and features.
            FileObject sample = DatabaseComponent.Instance.LoadSample(Path.Combine(Constants.AppExportPath, Path.ChangeExtension(fileName, ".xml")),
                BusinessComponent.Instance.FeatureGroups, BusinessComponent.Instance.Features);
            Assert.Equal(new[] { "Shapes", "1.0" }, new[] { sample.DataModelName, sample.DataModelVersion });
            Assert.Equal(3, sample.Groups.Count);
            // All four questions appear. Unanswered ones read N/A, and Width keeps 4.5.
            Assert.Equal(new[] { "Four", "N/A", "N/A", "4.5" }, sample.Questions.Select(x => x.AnswerValue.ToString()));
        }

        [Fact]
        public void OpenReportListsTheSavedReportsAndShowsTheChosenOne()
        {
            AnswerCornersFourAndWidth(4.5);
            Directory.CreateDirectory(Constants.AppExportPath);
            // The report is written directly through the business layer into the export folder,
            // which is created just before.
            BusinessComponent.Instance.Export_Match(Constants.AppExportPath, "Report.txt", "For the report");
            string text = null;
            // The file list that FileOpenReport_MenuItem opens is answered by picking Report.txt.
            WhenBrowsing("Report.txt");
            WhenShown<UserReport_Form>(report =>
            {
                text = Get<TextBox>(report, "Contents_TextBox").Text;
                report.Close();
            });

            Get<MenuItem>(Main, "FileOpenReport_MenuItem").PerformClick();

            Assert.Contains("Comment: For the report", text);
        }

        [Fact]
        public void OpenSampleOpensMatchWithTheSavedAnswersAndReplaysTheLastOne()
        {
            AnswerCornersFourAndWidth(4.5);
            Directory.CreateDirectory(Constants.AppExportPath);
            // The export is called with an empty comment. The file picked later is Sample.xml.
            BusinessComponent.Instance.Export_Match(Constants.AppExportPath, "Sample.txt", string.Empty);
            BusinessComponent.Instance.SetQuestionList(BusinessComponent.Instance.FeatureGroups);
            DialogResult withNothingChosen = DialogResult.Abort;
            // The first browse answer presses Open with nothing selected. The dialog keeps
            // DialogResult.None and stays open, so the WhenBrowsing answer queued next finds the
            // same form and picks Sample.xml.
            WhenShown<BrowseFilesForm>(browse =>
            {
                Get<ListBox>(browse, "FileList_ListBox").SelectedIndex = -1;
                Press(browse, "Open_Button");
                withNothingChosen = browse.DialogResult;
            });
            WhenBrowsing("Sample.xml");
            // The message box raised while opening the sample is answered Yes.
            WhenAsked(DialogResult.Yes);

            Get<MenuItem>(Main, "FileOpenSample_MenuItem").PerformClick();

            Assert.Equal(DialogResult.None, withNothingChosen);
            Assert.Equal(new[] { "Four", "N/A", "N/A", "4.5" }, BusinessComponent.Instance.Questions.Select(x => x.AnswerValue.ToString()));
            Open<MatchQuestions_Form>();
            var list = Get<ResultsListControl>(Open<MatchResultsAll_Form>(), "resultsListControl1");
            // After replaying the saved answers, the top row of the results is Square again.
            Assert.Equal("Square", ((MatchControl)Get<TableLayoutPanel>(list, "MainTableLayoutPanel").GetControlFromPosition(0, 1)).Target.Name);
        }

        [Fact]
        public void TreeStepsThroughOptionsBackAndRootShowsTextPictureAndTargetAndSavesThePath()
        {
            Press(Main, "Tree_Button");
            var tree = Open<AnalyseTree_Form>();

            // Option2 at the root leads to node 3. Its two options show Triangle as a target and
            // Node 4 as the next node.
            Press(tree, "Option2_Button");
            Assert.Equal(new[] { "Target: Triangle", "Target: Node 4" }, new[] { Get<Label>(tree, "TargetNode1_Label").Text, Get<Label>(tree, "TargetNode2_Label").Text });
            Press(tree, "Option2_Button");
            Assert.Equal("4", Get<Label>(tree, "CurrentNode_Label").Text);
            Press(tree, "Back_Button");
            Assert.Equal("3", Get<Label>(tree, "CurrentNode_Label").Text);
            // The text and picture buttons open windows titled with their option's text.
            Press(tree, "Option2_Text_Button");
            Assert.Equal("Text: b. It has four corners", Open<ShowText_Form>().Text);
            Press(tree, "Option1_Picture_Button");
            Assert.Equal("Picture: a. It has three corners", Open<ShowPictureForm>().Text);

            string fileName = null;
            // Choosing an option that ends at a target raises a message box (answered Yes) and
            // then Export_Form. Closing that form writes nothing.
            WhenAsked(DialogResult.Yes);
            WhenShown<Export_Form>(export =>
            {
                fileName = export.FileName;
                export.Close();
            });
            Press(tree, "Option1_Button");
            Assert.False(File.Exists(Path.Combine(Constants.AppExportPath, fileName)));
            WhenAsked(DialogResult.Yes);
            WhenShown<Export_Form>(export =>
            {
                fileName = export.FileName;
                Press(export, "OK_Button");
            });
            // Option1 is pressed again from node 3. This time the export is confirmed and the file
            // is written.
            Press(tree, "Option1_Button");

            Assert.Equal("Triangle", Get<ComboBox>(Get<BrowseTargets_Control>(Open<AnalyseBrowseTargets_Form>(), "_browseTargetsControl1"), "TargetsComboBox").Text);
            string[] report = File.ReadAllLines(Path.Combine(Constants.AppExportPath, fileName));
            // The report ends with the path taken: root choice b, node 3 choice a, and then the
            // target.
            Assert.Equal(new[] { "Node 01: b. The shape has corners", "Node 03: a. It has three corners", "Target : Triangle" }, report.Skip(report.Length - 3));
            Press(tree, "Root_Button");
            // Root returns to the start node, where Back is disabled.
            Assert.False(Get<Button>(tree, "Back_Button").Enabled);
        }
    }
}
