/*
 * Shows two feature targets side by side, with one colored row per feature telling how closely the
 * two targets' matches agree. Init loads the targets into two combo boxes and two scroll bars.
 * Each combo box is kept in step with its scroll bar: moving a scroll bar sets the combo box
 * index, and a combo box change sets the scroll bar value back. Every combo box change rebuilds
 * the rows in ComparePanel through ShowComparison. Init must be called before the control shows
 * any data.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jalririo.Beltetia.BotCon.Business;
using Jalririo.Beltetia.BotCon.Common;
using Jalririo.Beltetia.BotCon.Controls;
using Jalririo.Determinator.Player.Utils.Help;
using Jalririo.Determinator.Player.Business;

namespace Jalririo.Beltetia.BotCon.FormControls
{
    public partial class CompareTargets_Control : UserControl
    {
        List<Feature> _FeatureList = new List<Feature>();
        List<FeatureTarget> _FeatureTargetList = new List<FeatureTarget>();

        public CompareTargets_Control()
        {
            InitializeComponent();
            this.headerControl1.HeaderContextID = HelpConstants.Compare;
        }

        public void Init(List<FeatureTarget> targetList, List<Feature> featureList)
        {
            _FeatureList = featureList;
            // Sorts the caller's list in place, by descending ID, because the list is kept by
            // reference rather than copied.
            _FeatureList.Sort((a, b) => b.ID.CompareTo(a.ID));
            _FeatureTargetList = targetList;

            // Each combo box gets its own list copy, so the two boxes do not share one binding
            // position and move together. While A is bound, B has no data yet, so the change
            // handler sees a null B and draws nothing.
            List<FeatureTarget> list1 = new List<FeatureTarget>(targetList);
            TargetsA_ComboBox.DataSource = list1;
            TargetsA_ComboBox.DisplayMember = "ToStringShort";
            TargetsA_ComboBox.SelectedIndex = 0;

            List<FeatureTarget> list2 = new List<FeatureTarget>(targetList);
            TargetsB_ComboBox.DataSource = list2;
            TargetsB_ComboBox.DisplayMember = "ToStringShort";
            // B defaults to the second target when there are at least two, otherwise to the first.
            TargetsB_ComboBox.SelectedIndex = list2.Count >= 2 ? 1 : 0;

            TargetA_ScrollBar.Minimum = 0;
            // With LargeChange 1, every index can be reached. For 3 targets, Maximum is 2 and the
            // values run 0, 1 and 2, one per target.
            TargetA_ScrollBar.Maximum = list1.Count - 1;
            TargetA_ScrollBar.SmallChange = 1;
            TargetA_ScrollBar.LargeChange = 1;
            TargetA_ScrollBar.Value = 0;

            TargetB_ScrollBar.Minimum = 0;
            TargetB_ScrollBar.Maximum = list2.Count - 1;
            TargetB_ScrollBar.SmallChange = 1;
            TargetB_ScrollBar.LargeChange = 1;
            TargetB_ScrollBar.Value = list2.Count >= 2 ? 1 : 0;
        }

        private CompareControl CreateNewCompareControl(string aTitle, Color aColor, string aText1, string aText2)
        {
            // Row height follows the app scale factor, so rows grow with display scaling.
            return new CompareControl()
            {
                CompareTitle = aTitle,
                CompareColor = aColor,
                CompareText1 = aText1,
                CompareText2 = aText2,
                Height = 20 * AppSettings.Instance.ScaleFactor(),
                Dock = DockStyle.Top
            };
        }

        private void TargetComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            FeatureTarget target1 = TargetsA_ComboBox.SelectedValue as FeatureTarget;
            FeatureTarget target2 = TargetsB_ComboBox.SelectedValue as FeatureTarget;

            ShowComparison(target1, target2);

            // SelectedIndex is -1 when nothing is selected, and that value is below the scroll bar
            // Minimum, so it is clamped to 0.
            TargetA_ScrollBar.Value = Math.Max(0, TargetsA_ComboBox.SelectedIndex);
            TargetB_ScrollBar.Value = Math.Max(0, TargetsB_ComboBox.SelectedIndex);
        }

        private void ShowComparison(FeatureTarget target1, FeatureTarget target2)
        {
            // This skips drawing when either box has no selection, as happens while Init binds A
            // before B.
            if (target1 == null || target2 == null) return;
            // The old rows are disposed, so their window handles do not pile up with each change.
            foreach (Control row in ComparePanel.Controls.Cast<Control>().ToList()) { row.Dispose(); }
            ComparePanel.Controls.Clear();

            foreach (Feature feature in _FeatureList)
            {
                string title = feature.ToString();
                string text1 = string.Empty;
                string text2 = string.Empty;
                Color color = AppColors.DarkGray;

                TargetMatch match1 = feature.GetTargetMatch(target1);
                TargetMatch match2 = feature.GetTargetMatch(target2);

                if (feature is DiscreteFeature)
                {
                    // Discrete match bounds are truncated to int. The logic table returns a range
                    // for each side and an overall match level, which sets the row color.
                    LogicValue lv = LogicTable.GetLogicValue((int)match1.MinValue, (int)match1.MaxValue, (int)match2.MinValue, (int)match2.MaxValue);

                    text1 = GetValues(feature, lv.MinValueA, lv.MaxValueA);
                    text2 = GetValues(feature, lv.MinValueB, lv.MaxValueB);
                    color = Utils.GetValueColor(lv.OutMatch);
                }
                else
                {
                    text1 = feature.GetTargetMatch(target1).ToString();
                    text2 = feature.GetTargetMatch(target2).ToString();

                    // Equal ranges give Full. Disjoint ranges give None: for example, [1,3]
                    // against [4,5] has 4 > 3. Any other overlap, such as [1,3] against [2,5],
                    // gives Partial.
                    if (match1.MinValue == match2.MinValue && match1.MaxValue == match2.MaxValue)
                    {
                        color = Utils.GetValueColor(LogicMatch.Full);
                    }
                    else if (match1.MinValue > match2.MaxValue || match2.MinValue > match1.MaxValue)
                    {
                        color = Utils.GetValueColor(LogicMatch.None);
                    }
                    else
                    {
                        color = Utils.GetValueColor(LogicMatch.Partial);
                    }
                }

                CompareControl cc = CreateNewCompareControl(title, color, text1, text2);
                Skin.SkinControl(cc);
                this.ComparePanel.Controls.Add(cc);
            }
        }

        /// <summary>
        /// Lists the values among 0, 1 and 2 that lie within [minValue, maxValue]. For example, min
        /// 0 and max 1 gives value 0 and value 1, joined by ", ".
        /// </summary>
        private string GetValues(Feature feature, int minValue, int maxValue)
        {
            List<string> values = new List<string>();
            if (minValue == 0)
                values.Add(feature.GetValue(0).ToString());
            if (minValue <= 1 && maxValue >= 1)
                values.Add(feature.GetValue(1).ToString());
            if (maxValue == 2)
                values.Add(feature.GetValue(2).ToString());
            return string.Join(", ", values.ToArray());
        }

        private void TargetA_ScrollBar_ValueChanged(object sender, EventArgs e)
        {
            // Setting the index raises the combo box handler, which redraws the rows and writes
            // the same value back. Because the value does not change, no further event fires.
            TargetsA_ComboBox.SelectedIndex = TargetA_ScrollBar.Value;
        }

        private void TargetB_ScrollBar_ValueChanged(object sender, EventArgs e)
        {
            TargetsB_ComboBox.SelectedIndex = TargetB_ScrollBar.Value;
        }
    }
}
