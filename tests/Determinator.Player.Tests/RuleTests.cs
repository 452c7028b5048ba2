/*
 * Checks the rules beneath the forms: loading a model into DatabaseComponent, the demo flag of a
 * model and of the settings, target scoring, range and logic-table comparison, value lists, skip
 * rules, picture fallback, refusing samples from other models, and skin colours. Variant models
 * are built with WriteModel, which writes a changed copy of the loaded DataSet into the content
 * folder under a .sys name. Each test that does so deletes its copy in a finally block, leaving
 * the folder's listing as it was.
 */
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Jalririo.Beltetia.BotCon.Business;
using Jalririo.Beltetia.BotCon.Common;
using Jalririo.Beltetia.BotCon.Controls;
using Jalririo.Beltetia.BotCon.Database;
using Jalririo.Beltetia.BotCon.FormControls;
using Jalririo.Determinator.Player.Business;
using Jalririo.Determinator.Player.Presentation.Forms;
using Xunit;

namespace Determinator.Player.Tests
{
    /// <summary>
    /// The rules the jobs rest on: loading, the demo gate, scoring, ranges and skip rules.
    /// </summary>
    public class RuleTests : ModelTest
    {
        /// <summary>
        /// Files go into the content folder, where ShapesFile lives and ShowDataModel looks up a
        /// bare name.
        /// </summary>
        private static string ModelFile(string aName)
        {
            return Path.Combine(BusinessComponent.Instance.ContentPath, aName);
        }

        [Fact]
        public void LoadingFillsGroupsFeaturesTargetsMatchesSkipRulesAndTreeAndWritesThePdfBesideTheZip()
        {
            // The PDF is deleted first, so its existence after loading shows that the load wrote
            // it.
            string pdf = Path.ChangeExtension(ShapesFile, ".pdf");
            File.Delete(pdf);
            DatabaseComponent database = DatabaseComponent.Instance;

            database.LoadDataModel(ShapesFile);

            Assert.Equal(new[] { "Form", "Colour", "Size" }, database._FeatureGroups.Select(x => x.Name));
            Assert.Equal(new[] { "Circle", "Triangle", "Square", "Rectangle", "Oval" }, database._FeatureTargets.Select(x => x.Name));
            // Each of the four features carries one TargetMatch per target, five in all.
            Assert.Equal(new[] { 5, 5, 5, 5 }, database._Features.Select(x => x.TargetMatches.Count));
            var width = (ContinuousFeature)database._Features[3];
            // Width runs from 0 to 10 in steps of 0.5 and weighs 2.
            Assert.Equal(new[] { 0, 10, 0.5, 2 }, new[] { width.MinValue, width.MaxValue, width.StepValue, width.Weight });
            Assert.Same(database._FeatureGroups[2], width.Group);
            SkipLogic skip = database._SkipLogics.Single();
            // The single skip rule ties Corners to Equal sides, with None as its upper value.
            Assert.Equal(new[] { "Corners", "Equal sides", "None" }, new[] { skip.Feature.ShortName, skip.SkipFeature.ShortName, skip.MaxValue.ToString() });
            // Following the second child three times from the root ends at Rectangle.
            Assert.Equal("Rectangle", database._TreeRoot.Children[1].Children[1].Children[1].Target.Name);
            Assert.True(File.Exists(pdf));
            // A model without the Tree table still loads, with an empty root.
            WriteModel(ModelFile("NoTree.sys"), x => x.Tables.Remove("Tree"));
            try
            {
                database.LoadDataModel(ModelFile("NoTree.sys"));
                Assert.Empty(database._TreeRoot.Children);
            }
            finally
            {
                File.Delete(ModelFile("NoTree.sys"));
            }
        }

        [Fact]
        public void DemoGateOffersOnlyModelsMarkedForTheDemo()
        {
            WriteModel(ModelFile("Demo.sys"), x => { });
            // Only the Demo flag of the first Setting row differs between the two copies. That
            // flag alone decides whether the model is offered.
            WriteModel(ModelFile("Licensed.sys"), x => x.Tables["Setting"].Rows[0]["Demo"] = false);
            try
            {
                Assert.True(BusinessComponent.Instance.ShowDataModel("Demo.sys"));
                Assert.False(BusinessComponent.Instance.ShowDataModel("Licensed.sys"));
            }
            finally
            {
                File.Delete(ModelFile("Demo.sys"));
                File.Delete(ModelFile("Licensed.sys"));
            }
        }

        [Fact]
        public void DemoGateIsNotOpenedByTheSettingsFile()
        {
            string file = Path.Combine(Path.GetTempPath(), "Licensed.config");
            // A settings file can set Color but does not clear the demo state.
            File.WriteAllText(file, "<AppSettings><Version>@001</Version><Color>Green</Color></AppSettings>");

            AppSettings settings = SettingsManager.Load(file);

            Assert.Equal("Green", settings.Color);
            Assert.True(settings.IsDemo());
        }

        [Fact]
        public void TreeNodeLeadingBackOntoItsOwnPathLoadsWithoutChildren()
        {
            WriteModel(ModelFile("Loop.sys"), x =>
            {
                // Node 8 loses its target and points back to node 1. It loads with NextNode 1 but
                // no children, so the loop is not expanded.
                DataRow row = x.Tables["Tree"].Select("ID = 8").Single();
                row["Target"] = 0;
                row["NextNode"] = 1;
            });
            try
            {
                DatabaseComponent.Instance.LoadDataModel(ModelFile("Loop.sys"));

                TreeItem loop = DatabaseComponent.Instance._TreeRoot.Children[1].Children[1].Children[1];
                Assert.Equal(new[] { 1, 0 }, new[] { loop.NextNode, loop.Children.Count });
            }
            finally
            {
                File.Delete(ModelFile("Loop.sys"));
            }
        }

        [Fact]
        public void ScoreIsTheMatchedShareOfTheWeightOfTheAnswersGiven()
        {
            // Width 7 fits Square but not Rectangle, while both have four corners. Rectangle's
            // 33.3% means Corners weighs 1 against Width's 2 (1 of 3). The (01/02) part counts
            // matched features out of the two answered.
            AnswerCornersFourAndWidth(7);

            Assert.Equal(new[] { "000.0% (00/02)", "000.0% (00/02)", "033.3% (01/02)", "100.0% (02/02)", "000.0% (00/02)" },
                BusinessComponent.Instance.TargetScores.Select(x => x.ToString()));
        }

        [Fact]
        public void RangeHoldsItsBoundsWithinTheToleranceAndNeverABlankAnswer()
        {
            // For the range 3 to 6, being 0.0005 outside still counts as inside, while 0.002
            // outside does not. A blank answer never matches, and neither does a null value
            // against 0 to 0.
            var match = new TargetMatch(null, 3, 6);

            Assert.Equal(new[] { true, true, false, false, false },
                new Value[] { new DoubleValue(2.9995), new DoubleValue(6.0005), new DoubleValue(2.998), new DoubleValue(6.002), new BlankValue() }.Select(match.Evaluate));
            Assert.False(new TargetMatch(null, 0, 0).Evaluate(new NullValue()));
        }

        [Fact]
        public void DiscreteRangesCompareAsFullPartialNoneOrBlank()
        {
            // Four calls show each outcome: Full, Partial, None and Blank.
            Assert.Equal(new[] { "Full", "Partial", "None", "Blank" },
                new[] { LogicTable.GetLogicValue(2, 2, 2, 2), LogicTable.GetLogicValue(2, 2, 0, 2), LogicTable.GetLogicValue(0, 0, 1, 1), LogicTable.GetLogicValue(-1, -1, 0, 0) }.Select(x => x.OutMatch.ToString()));
        }

        [Fact]
        public void FeatureValuesAreTheListEntriesByPositionOrTheStepsOfTheRange()
        {
            Feature sides = BusinessComponent.Instance.Features[1];
            Feature width = BusinessComponent.Instance.Features[3];

            // Equal sides lists Yes, No and an empty entry. The value at position 1 converts to 1.
            Assert.Equal(new[] { "Yes", "No", "" }, sides.GetValueList().Select(x => x.ToString()));
            Assert.Equal(1, sides.GetValue(1).ToDouble());
            // The range from 0 to 10 in steps of 0.5 gives 10 / 0.5 + 1 = 21 values. Index 9 is 9
            // × 0.5 = 4.5, and index 20 is 10.
            Assert.Equal(21, width.GetValueList().Count);
            Assert.Equal(new[] { "4.5", "10" }, new[] { width.GetValueList()[9].ToString(), width.GetValueList()[20].ToString() });
        }

        [Fact]
        public void AnswerThatHidesAQuestionByRuleBlanksItsEarlierAnswer()
        {
            BusinessComponent.Instance.SetQuestionList(BusinessComponent.Instance.FeatureGroups);
            var match = new MatchQuestions_Form(Main, 1);
            match.Show();
            var questions = Get<QuestionsControl>(match, "MainQuestionsControl");
            var choice = Get<ChoiceDiscreteControl>(questions, "_DControl");

            // Button2 answers Questions[1] with No. Going back to Corners and answering with
            // Button1 then triggers the skip rule, which blanks that earlier answer.
            Press(choice, "Button2");
            Assert.Equal("No", BusinessComponent.Instance.Questions[1].AnswerValue.ToString());
            Get<ComboBox>(questions, "Question_ComboBox").SelectedIndex = 0;
            Press(choice, "Button1");

            Assert.IsType<BlankValue>(BusinessComponent.Instance.Questions[1].AnswerValue);
        }

        [Fact]
        public void PictureMissingFromTheDataFileShowsTheEmptyImage()
        {
            var empty = new Bitmap(1, 1);
            var picture = new Picture_Control { Empty = empty };

            // The first picture loads from the data file. Moving to the missing one shows the
            // Empty image instance itself.
            picture.SetPictureList("circle1.png|missing.png");
            Assert.NotSame(empty, Get<PictureBox>(picture, "Main_PictureBox").Image);
            picture.NextPicture();

            Assert.Same(empty, Get<PictureBox>(picture, "Main_PictureBox").Image);
        }

        [Fact]
        public void SampleSavedFromAnotherModelIsRefused()
        {
            Directory.CreateDirectory(Constants.AppExportPath);
            // The sample names a model other than the loaded one.
            File.WriteAllText(Path.Combine(Constants.AppExportPath, "Other.xml"),
                "<Sample><DataModel><Name>Other</Name><Version>1.0</Version></DataModel></Sample>");
            WhenBrowsing("Other.xml");
            bool asked = false;
            // A custom match is used instead of WhenAsked so the test can record that the refusal
            // box appeared.
            WhenShown(x => x.GetType().Name == "MessageBoxForm", x =>
            {
                asked = true;
                x.DialogResult = DialogResult.OK;
            });

            Get<MenuItem>(Main, "FileOpenSample_MenuItem").PerformClick();

            Assert.True(asked);
            // The refused sample opens no question form.
            Assert.Empty(Application.OpenForms.OfType<MatchQuestions_Form>());
        }

        [Fact]
        public void ButtonsTakeADarkerShadeOfTheColourTheme()
        {
            var button = new Button();

            Skin.SkinControl(button);

            // Under the Blue theme, a skinned button is given the colour 199, 199, 230.
            Assert.Equal(Color.FromArgb(199, 199, 230), button.BackColor);
        }
    }
}
