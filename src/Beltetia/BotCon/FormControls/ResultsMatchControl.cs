/*
 * Shows, for one target chosen in a combo box, its overall score and one row per question
 * comparing the answer with the range the feature expects for that target. Init stores the
 * questions, targets and scores and selects the target. ShowMatch then rebuilds the rows, and it
 * runs again whenever the combo box selection changes. Each row's colour comes from a match level:
 * discrete features look it up in LogicTable, continuous ones test whether the answer point
 * overlaps the feature range, and partial matches are coloured as full ones.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using Jalririo.Beltetia.BotCon.Business;
using Jalririo.Beltetia.BotCon.Controls;
using Jalririo.Determinator.Player.Business;
using Jalririo.Determinator.Player.Utils.Common;

namespace Jalririo.Beltetia.BotCon.FormControls
{
    public class ResultsMatchControl : System.Windows.Forms.UserControl
    {
        public ResultsMatchControl()
        {
            InitializeComponent();
            // Links the header to the help topic for match results.
            headerControl1.HeaderContextID = Determinator.Player.Utils.Help.HelpConstants.MatchResults;
        }

        #region Fields

         private List<FeatureTarget> _FeatureTargetList = new List<FeatureTarget>();
         private List<Question> _QuestionList = new List<Question>();
         private List<TargetScore> _TargetScoreList = new List<TargetScore>();

        #endregion Fields

        #region Methods

         /// <summary>
         /// Sorts the given question list in place by descending feature ID, so the caller's list
         /// is reordered too. SelectedIndex is set to 0 first so the combo box holds a valid
         /// selection before the chosen target is selected; ShowMatch is then called directly for
         /// that target.
         /// </summary>
         public void Init(FeatureTarget aSelectedTarget, List<TargetScore> aTargetScoreList, List<Question> aQuestionList, List<FeatureTarget> aFeatureTargetList)
         {
             _QuestionList = aQuestionList;
             _QuestionList.Sort((Question a, Question b) => { return b.Feature.ID.CompareTo(a.Feature.ID); });
             _FeatureTargetList = aFeatureTargetList;
             _TargetScoreList = aTargetScoreList;
             TargetsComboBox.DataSource = aFeatureTargetList;
             TargetsComboBox.DisplayMember = "ToString";
             TargetsComboBox.SelectedIndex = 0;
             TargetsComboBox.SelectedItem = aSelectedTarget;
             ShowMatch(aSelectedTarget);
         }

        private void TargetComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // SelectedValue is the FeatureTarget itself, since no ValueMember is set.
            ShowMatch(TargetsComboBox.SelectedValue as FeatureTarget);
        }

        public CompareControl CreateNewCompareControl(string title, Color color, string text1, string text2)
        {
            // Rows are docked to the top, 20 pixels high per unit of the app scale factor.
            return new CompareControl { CompareTitle = title, CompareColor = color, CompareText1 = text1, CompareText2 = text2, Height = 20 * AppSettings.Instance.ScaleFactor(), Dock = System.Windows.Forms.DockStyle.Top };
        }

        private void ShowMatch(FeatureTarget aTarget)
        {
            // Falls back to an empty TargetScore when no entry matches; if several entries match,
            // the last one wins.
            TargetScore targetScore = new TargetScore();
            foreach( TargetScore ts in _TargetScoreList )
            {
                if (ts.Target == aTarget)
                {
                    targetScore = ts;
                }
            }
            MatchLabel.Text = targetScore.ToString();

            // The old rows are disposed, so their window handles do not pile up with each change.
            foreach (System.Windows.Forms.Control row in ComparePanel.Controls.Cast<System.Windows.Forms.Control>().ToList()) { row.Dispose(); }
            ComparePanel.Controls.Clear();
            // Unanswered questions still get a row, showing N/A in both columns with the blank
            // colour.
            foreach (Question q in _QuestionList)
            {
                Feature feature = q.Feature;
                string title = feature.ToString();
                string stringQuestion = string.Empty;
                string stringFeatureMatch = string.Empty;
                Color color = AppColors.DarkGray;

                if (q.AnswerValue is BlankValue || q.AnswerValue is NullValue)
                {
                    stringQuestion = "N/A";
                    stringFeatureMatch = "N/A";
                    color = Common.Utils.GetValueColor(LogicMatch.Blank);
                }
                else
                {
                    // The answer is a single point, so its range has equal ends; an answer of 5
                    // becomes 5..5.
                    TargetMatch answerMatch = new TargetMatch(aTarget, q.AnswerValue.ToDouble(), q.AnswerValue.ToDouble());
                    TargetMatch featureMatch = feature.GetTargetMatch(aTarget);

                    // Discrete answers and ranges are whole value positions, so they are cast to
                    // int for the LogicTable lookup, which returns the match level and the ranges
                    // whose values are listed in each column.
                    if (feature is DiscreteFeature)
                    {
                        // questions and feature targetmatch are all 1 point wide
                        // so match logic is simple
                        LogicValue logicValue = LogicTable.GetLogicValue((int)answerMatch.MinValue, (int)answerMatch.MaxValue, (int)featureMatch.MinValue, (int)featureMatch.MaxValue);

                        stringQuestion = GetValues(feature, logicValue.MinValueA, logicValue.MaxValueA);
                        stringFeatureMatch = GetValues(feature, logicValue.MinValueB, logicValue.MaxValueB);

                        LogicMatch outMatch = logicValue.OutMatch;
                        // Partial overlap is coloured like a full match, both here and in the
                        // continuous branch below.
                        if (outMatch == LogicMatch.Partial) { outMatch = LogicMatch.Full; }
                        color = Common.Utils.GetValueColor(outMatch);
                    }
                    else
                    {
                        stringQuestion = q.AnswerValue.ToString();
                        stringFeatureMatch = feature.GetTargetMatch(aTarget).ToString();

                        // Equal ends mean Full, disjoint ranges mean None, and anything else is
                        // Partial: with a feature range of 3..7, answer 5 is Partial and shown as
                        // Full, while answer 8 lies above 7 and is None.
                        LogicMatch outMatch = LogicMatch.None;

                        // parameter overlap testen
                            if (Number.Equal(answerMatch.MinValue, featureMatch.MinValue) && Number.Equal(answerMatch.MaxValue, featureMatch.MaxValue))
                            {
                                outMatch = LogicMatch.Full;
                            }
                            else
                                if (Number.GreaterThan(answerMatch.MinValue, featureMatch.MaxValue) || Number.GreaterThan(featureMatch.MinValue, answerMatch.MaxValue))
                                {
                                    outMatch = LogicMatch.None;
                                }
                            else
                            {
                                outMatch = LogicMatch.Partial;
                            }

                            if (outMatch == LogicMatch.Partial) { outMatch = LogicMatch.Full; }
                            color = Common.Utils.GetValueColor(outMatch);
                    }
                }

                CompareControl cc = CreateNewCompareControl(title, color, stringQuestion, stringFeatureMatch);
                Common.Skin.SkinControl(cc);
                ComparePanel.Controls.Add(cc);
            }
        }

        /// <summary>
        /// Lists the feature's values at positions 0, 1 and 2 that fall within min..max, joined by
        /// commas, so min 1 and max 2 give the texts of values 1 and 2. The checks only cover
        /// ranges inside 0..2.
        /// </summary>
        private string GetValues(Feature feature, int minValue, int maxValue)
        {
            List<string> values = new List<string>();
            if (minValue == 0) { values.Add(feature.GetValue(0).ToString()); }
            if (minValue <= 1 && maxValue >= 1) { values.Add(feature.GetValue(1).ToString()); }
            if (maxValue == 2) { values.Add(feature.GetValue(2).ToString()); }
            return string.Join(", ", values.ToArray());
        }
        #endregion Methods

        private void Info_Button_Click(object sender, EventArgs e)
        {
            // Opens a non-modal window for the target selected in the combo box, passing the full
            // target list from BusinessComponent.
            Determinator.Player.Presentation.Forms.AnalyseBrowseTargets_Form form = new Determinator.Player.Presentation.Forms.AnalyseBrowseTargets_Form(Common.Constants.MainForm, 
                            "Match", TargetsComboBox.SelectedItem as FeatureTarget, BusinessComponent.Instance.FeatureTargets);
            form.Show();
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox TargetsComboBox;
        private System.Windows.Forms.Label Match_Label;
        private System.Windows.Forms.Label MatchLabel;
        private System.Windows.Forms.Panel ComparePanel;
        private System.Windows.Forms.Button Info_Button;
        private HeaderControl headerControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label Target_Label;
        private System.Windows.Forms.Label Score_Label;
        private System.Windows.Forms.Label Feature_Label;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.TargetsComboBox = new System.Windows.Forms.ComboBox();
            this.Match_Label = new System.Windows.Forms.Label();
            this.MatchLabel = new System.Windows.Forms.Label();
            this.ComparePanel = new System.Windows.Forms.Panel();
            this.Info_Button = new System.Windows.Forms.Button();
            this.headerControl1 = new HeaderControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.Target_Label = new System.Windows.Forms.Label();
            this.Score_Label = new System.Windows.Forms.Label();
            this.Feature_Label = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(5, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 15);
            this.label1.TabIndex = 22;
            this.label1.Text = "Target:";
            // 
            // TargetsComboBox
            // 
            this.TargetsComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TargetsComboBox.Font = new System.Drawing.Font("Tahoma", 8F);
            this.TargetsComboBox.Items.AddRange(new object[] { "Target" });
            this.TargetsComboBox.Location = new System.Drawing.Point(65, 40);
            this.TargetsComboBox.Name = "TargetsComboBox";
            this.TargetsComboBox.Size = new System.Drawing.Size(170, 21);
            this.TargetsComboBox.TabIndex = 2;
            this.TargetsComboBox.SelectedIndexChanged += new System.EventHandler(this.TargetComboBox_SelectedIndexChanged);
            // 
            // Match_Label
            // 
            this.Match_Label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.Match_Label.Location = new System.Drawing.Point(5, 67);
            this.Match_Label.Name = "Match_Label";
            this.Match_Label.Size = new System.Drawing.Size(55, 15);
            this.Match_Label.TabIndex = 19;
            this.Match_Label.Text = "Match%:";
            // 
            // MatchLabel
            // 
            this.MatchLabel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.MatchLabel.Location = new System.Drawing.Point(70, 67);
            this.MatchLabel.Name = "MatchLabel";
            this.MatchLabel.Size = new System.Drawing.Size(85, 15);
            this.MatchLabel.TabIndex = 18;
            this.MatchLabel.Text = "000.0% (00/00)";
            // 
            // ComparePanel
            // 
            this.ComparePanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ComparePanel.AutoScroll = true;
            this.ComparePanel.Location = new System.Drawing.Point(5, 110);
            this.ComparePanel.Name = "ComparePanel";
            this.ComparePanel.Size = new System.Drawing.Size(230, 204);
            this.ComparePanel.TabIndex = 16;
            // 
            // Info_Button
            // 
            this.Info_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Info_Button.BackColor = System.Drawing.Color.LightGray;
            this.Info_Button.Location = new System.Drawing.Point(155, 65);
            this.Info_Button.Name = "Info_Button";
            this.Info_Button.Size = new System.Drawing.Size(80, 20);
            this.Info_Button.TabIndex = 7;
            this.Info_Button.Text = "Target Info";
            this.Info_Button.UseVisualStyleBackColor = false;
            this.Info_Button.Click += new System.EventHandler(this.Info_Button_Click);
            // 
            // headerControl1
            // 
            this.headerControl1.BackColor = System.Drawing.SystemColors.Window;
            this.headerControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerControl1.HeaderContextID = 0;
            this.headerControl1.HeaderText = "Match Result";
            this.headerControl1.Location = new System.Drawing.Point(0, 0);
            this.headerControl1.Name = "headerControl1";
            this.headerControl1.Size = new System.Drawing.Size(240, 25);
            this.headerControl1.TabIndex = 15;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.Target_Label, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.Score_Label, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.Feature_Label, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(7, 91);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(228, 15);
            this.tableLayoutPanel1.TabIndex = 23;
            // 
            // Target_Label
            // 
            this.Target_Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Target_Label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.Target_Label.Location = new System.Drawing.Point(174, 0);
            this.Target_Label.Name = "Target_Label";
            this.Target_Label.Size = new System.Drawing.Size(51, 15);
            this.Target_Label.TabIndex = 23;
            this.Target_Label.Text = "Target:";
            this.Target_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Score_Label
            // 
            this.Score_Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Score_Label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.Score_Label.Location = new System.Drawing.Point(117, 0);
            this.Score_Label.Name = "Score_Label";
            this.Score_Label.Size = new System.Drawing.Size(51, 15);
            this.Score_Label.TabIndex = 22;
            this.Score_Label.Text = "Score:";
            this.Score_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Feature_Label
            // 
            this.Feature_Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Feature_Label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.Feature_Label.Location = new System.Drawing.Point(3, 0);
            this.Feature_Label.Name = "Feature_Label";
            this.Feature_Label.Size = new System.Drawing.Size(108, 15);
            this.Feature_Label.TabIndex = 18;
            this.Feature_Label.Text = "Feature:";
            this.Feature_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ResultsMatchControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.headerControl1);
            this.Controls.Add(this.Info_Button);
            this.Controls.Add(this.ComparePanel);
            this.Controls.Add(this.MatchLabel);
            this.Controls.Add(this.Match_Label);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TargetsComboBox);
            this.Name = "ResultsMatchControl";
            this.Size = new System.Drawing.Size(240, 320);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
