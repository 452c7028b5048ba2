/*
 * UI tests over a small model of five shape targets whose labels are Family, Colour and Size: each
 * test presses a button or menu item of Main, finds the screen that opens, and reads or sets its
 * controls by field name, so renaming a designer field breaks them. The expected names, labels,
 * colours and counts are this model's data.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jalririo.Beltetia.BotCon.Business;
using Jalririo.Beltetia.BotCon.Controls;
using Jalririo.Beltetia.BotCon.FormControls;
using Jalririo.Determinator.Player.Business;
using Jalririo.Determinator.Player.Presentation.Controls;
using Jalririo.Determinator.Player.Presentation.Forms;
using Jalririo.Determinator.Player.Utils.Help;
using Xunit;

namespace Determinator.Player.Tests
{
    /// <summary>
    /// The Analyse screens, opened from the main window's buttons and menus.
    /// </summary>
    public class AnalyseTests : ModelTest
    {
        /// <summary>
        /// The header of the browse-targets screen, where Filter and Select write the condition
        /// that built the list.
        /// </summary>
        private static string BrowseTitle()
        {
            return Get<HeaderControl>(Get<BrowseTargets_Control>(Open<AnalyseBrowseTargets_Form>(), "_browseTargetsControl1"), "headerControl1").HeaderText;
        }

        /// <summary>
        /// Item texts through ToString, so lists of targets compare with plain name arrays.
        /// </summary>
        private static IEnumerable<string> Names(ListBox aList)
        {
            return aList.Items.Cast<object>().Select(x => x.ToString());
        }

        [Fact]
        public void BrowseShowsTextLabelsAndPicturesAndPagesThroughTargetsAndPictures()
        {
            Press(Main, "Browse_Button");
            var control = Get<BrowseTargets_Control>(Open<AnalyseBrowseTargets_Form>(), "_browseTargetsControl1");

            Assert.Equal(Target("Circle").Description, Get<TextBox>(control, "Description_TextBox").Text);
            // Setting the bar selects a target by position; position 3 is Rectangle, whose labels
            // follow as "Name: values" lines with several values joined by "; ".
            Get<HScrollBar>(control, "Target_ScrollBar").Value = 3;
            Assert.Equal("Rectangle", Get<ComboBox>(control, "TargetsComboBox").Text);
            Assert.Equal("Family: Polygon\r\nColour: Red; Blue\r\nSize: Large\r\n", Get<TextBox>(control, "Labels_TextBox").Text);
            var picture = Get<Picture_Control>(control, "_PictureControl");
            // The right arrow in the target box pages the pictures, not the targets: the picture
            // bar moves from 0 to 1, so Rectangle needs at least two pictures in the data file.
            Call(control, "TargetsComboBox_KeyDown", null, new KeyEventArgs(Keys.Right));
            Assert.Equal(1, Get<HScrollBar>(picture, "Picture_ScrollBar").Value);
            Assert.NotNull(Get<PictureBox>(picture, "Main_PictureBox").Image);
        }

        [Fact]
        public void FilterListsTheTargetsThatFitOneAnswerOfOneFeature()
        {
            Press(Main, "Filter_Button");
            var filter = Open<AnalyseFilter_Form>();

            // Question 2 with answer 0 is Colour: Red, as the browse title confirms below.
            Get<ComboBox>(filter, "Question_ComboBox").SelectedIndex = 2;
            Get<ComboBox>(filter, "Answer_ComboBox").SelectedIndex = 0;

            // Two of the five targets fit, written as fitting/total.
            Assert.Equal("Targets (2/5):", Get<Label>(filter, "Targets_Label").Text);
            Assert.Equal(new[] { "Circle", "Rectangle" }, Names(Get<ListBox>(filter, "Targets_ListBox")));
            Press(filter, "OK_Button");
            Assert.Equal("Filter (Colour: Red)", BrowseTitle());
        }

        [Fact]
        public void SelectKeepsTheTargetsWithTheChosenLabelValues()
        {
            Press(Main, "Select_Button");
            var select = Open<AnalyseSelectForm>();

            // The second label is Colour; Blue keeps Square and Rectangle.
            Get<ComboBox>(select, "Label2_ComboBox").SelectedItem = "Blue";

            Assert.Equal(new[] { "Square", "Rectangle" }, Names(Get<ListBox>(select, "Targets_ListBox")));
            // With three labels the fourth box stays hidden.
            Assert.False(Get<ComboBox>(select, "Label4_ComboBox").Visible);
            Press(select, "OK_Button");
            Assert.Equal("Select (Colour: Blue)", BrowseTitle());
        }

        [Fact]
        public void SearchFindsTargetsOrFeaturesByFieldAndBrowsesTheFeaturesFound()
        {
            Get<MenuItem>(Main, "AnalyseSearch_MenuItem").PerformClick();
            var search = Open<AnalyseSearch_Form>();

            Get<ComboBox>(search, "Field_ComboBox").SelectedIndex = 2;
            // Field 2 matches the Family label, and "POLYGON" finds Polygon, so matching ignores
            // case.
            Get<TextBox>(search, "Text_TextBox").Text = "POLYGON";
            Assert.Equal(new[] { "Triangle", "Square", "Rectangle" }, Names(Get<ListBox>(search, "Items_ListBox")));
            Get<RadioButton>(search, "Features_RadioButton").Checked = true;
            Get<ComboBox>(search, "Field_ComboBox").SelectedIndex = 1;
            // "col" matches one of four features, the one the browse screen then describes.
            Get<TextBox>(search, "Text_TextBox").Text = "col";

            Assert.Equal("Items (1/4):", Get<Label>(search, "Items_Label").Text);
            Press(search, "OK_Button");
            var browse = Get<BrowseFeatures_Control>(Open<AnalyseBrowseFeatures_Form>(), "browseFeatures_Control1");
            Assert.Equal("Choose the colour that fills most of the shape.", Get<TextBox>(browse, "DescriptionTextBox").Text);
            // A search with no hits still opens the browse screen, with an empty list, for
            // features and for targets alike.
            Get<TextBox>(search, "Text_TextBox").Text = "no such feature";
            Press(search, "OK_Button");
            Assert.Equal(0, Get<ComboBox>(Get<BrowseFeatures_Control>(Open<AnalyseBrowseFeatures_Form>(), "browseFeatures_Control1"), "FeaturesComboBox").Items.Count);
            Get<RadioButton>(search, "Targets_RadioButton").Checked = true;
            Press(search, "OK_Button");
            Assert.Equal(0, Get<ComboBox>(Get<BrowseTargets_Control>(Open<AnalyseBrowseTargets_Form>(), "_browseTargetsControl1"), "TargetsComboBox").Items.Count);
        }

        [Fact]
        public void SortOrdersTheTargetsByNameOrLabelBothWays()
        {
            Get<MenuItem>(Main, "SortByName_MenuItem").PerformClick();
            Get<MenuItem>(Main, "SortDescending_MenuItem").PerformClick();
            // Sorting reorders BusinessComponent.Instance.FeatureTargets itself, which the
            // assertions read directly.
            Assert.Equal(new[] { "Triangle", "Square", "Rectangle", "Oval", "Circle" }, BusinessComponent.Instance.FeatureTargets.Select(x => x.Name));

            Get<MenuItem>(Main, "SortByLabel3_MenuItem").PerformClick();
            Get<MenuItem>(Main, "SortAscending_MenuItem").PerformClick();

            Assert.Equal(new[] { "Large", "Medium", "Medium", "Small", "Small" }, BusinessComponent.Instance.FeatureTargets.Select(x => x.GetLabel(3)));
            // The label menu items take their text from the model's label names, and the item for
            // a missing fourth label is hidden.
            Assert.Equal("Label 3 - Size", Get<MenuItem>(Main, "SortByLabel3_MenuItem").Text);
            Assert.False(Get<MenuItem>(Main, "SortByLabel4_MenuItem").Visible);
        }

        [Fact]
        public void OverviewShowsARowWithLabelsAndPicturesForEveryTarget()
        {
            Get<MenuItem>(Main, "AnalyseOverview_MenuItem").PerformClick();

            List<PictureRow_Control> rows = Get<Panel>(Open<AnalyseOverview_Form>(), "Main_Panel").Controls.OfType<PictureRow_Control>().ToList();

            Assert.Equal(5, rows.Count);
            Control.ControlCollection circle = Get<Panel>(rows[0], "Main_Panel").Controls;
            // Each row starts with the target's name followed by its three label values; Circle
            // has two pictures shown.
            Assert.Equal(new[] { "Circle", "Round", "Red", "Small" }, circle.OfType<Label>().Select(x => x.Text).Take(4));
            Assert.Equal(2, circle.OfType<PictureBox>().Count(x => x.Image != null));
        }

        [Fact]
        public void CompareColoursEqualOverlappingAndDisjointValuesOfTwoTargets()
        {
            // Compare first asks for groups; the handler presses OK on that dialog as soon as it
            // is shown.
            WhenShown<SelectGroups_Form>(groups => Press(groups, "OK_Button"));
            Press(Main, "Compare_Button");
            var control = Get<CompareTargets_Control>(Open<AnalyseCompare_Form>(), "_compareTargetsControl1");

            Get<ComboBox>(control, "TargetsA_ComboBox").SelectedItem = Target("Square");
            Get<ComboBox>(control, "TargetsB_ComboBox").SelectedItem = Target("Rectangle");

            Dictionary<string, CompareControl> rows = Get<Panel>(control, "ComparePanel").Controls.Cast<CompareControl>().ToDictionary(x => x.CompareTitle);
            // Green is a full match, Red no common value, Yellow a partial overlap.
            Assert.Equal(AppColors.Green, rows["01. Corners"].CompareColor);
            Assert.Equal(AppColors.Red, rows["02. Equal sides"].CompareColor);
            Assert.Equal(AppColors.Yellow, rows["03. Colour"].CompareColor);
            Assert.Equal(new[] { "Blue", "Red, Green, Blue" }, new[] { rows["03. Colour"].CompareText1, rows["03. Colour"].CompareText2 });
            // 3 - 6 and 5 - 10 are not equal but share 5 and 6, so the row is Yellow rather than
            // Red.
            Assert.Equal(new[] { "3 - 6", "5 - 10" }, new[] { rows["04. Width"].CompareText1, rows["04. Width"].CompareText2 });
            Assert.Equal(AppColors.Yellow, rows["04. Width"].CompareColor);
            Get<ComboBox>(control, "TargetsB_ComboBox").SelectedItem = Target("Oval");
            // Choosing another target rebuilds the panel and disposes the old rows.
            Assert.True(rows["01. Corners"].IsDisposed);
        }

        [Fact]
        public void GroupTextAndPictureButtonsShowTheGroupsDescriptionAndPicture()
        {
            // Built and shown directly, without the main window's buttons, to reach a group's own
            // controls.
            var groups = new SelectGroups_Form(Main, "Match", HelpConstants.MatchGroups);
            groups.Show();
            Group_Control colour = Get<Panel>(groups, "Main_Panel").Controls.OfType<Group_Control>().Single(x => x.CheckBox.Text == "Colour");

            Press(colour, "Text_Button");
            Press(colour, "Image_Button");

            // The text button opens a ShowText_Form with the group's description, and the image
            // button a ShowPictureForm titled after the group, whose picture loads from the data
            // file.
            Assert.Equal("Features describing the colour of the shape.", Get<TextBox>(Open<ShowText_Form>(), "Contents_TextBox").Text);
            Assert.Equal("Picture: Group - Colour", Open<ShowPictureForm>().Text);
            Assert.NotNull(Get<PictureBox>(Get<Picture_Control>(Open<ShowPictureForm>(), "Picture"), "Main_PictureBox").Image);
        }
    }
}
