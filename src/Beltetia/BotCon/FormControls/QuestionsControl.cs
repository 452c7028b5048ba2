/*
 * Runs the question-and-answer part of a match: one question at a time, the list of questions that
 * skip rules leave visible, and the current match count. Init loads the targets and a copy of the
 * question list, then calls ShowQuestion. ShowQuestion filters the list again, rebinds the combo
 * box, recalculates matches and brings either the discrete or the continuous answer control to the
 * front. Both answer controls report back through ProcessChoice, which stores the answer, filters
 * again and either moves on or offers the results form. FilterQuestions writes blank answers into
 * hidden questions, so every call can change the shared Question objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jalririo.Beltetia.BotCon.Business;
using Jalririo.Beltetia.BotCon.Common;
using Jalririo.Beltetia.BotCon.Controls;
using Jalririo.Beltetia.BotCon.Database;
using Jalririo.Determinator.Player.Presentation.Forms;
using Jalririo.Determinator.Player.Utils.Help;

namespace Jalririo.Beltetia.BotCon.FormControls
{
    public partial class QuestionsControl : UserControl
    {
        /// <summary>
        /// Docked to fill Info_Panel on top of Description_TextBox, so whichever of the two was
        /// last brought to the front is the one that shows.
        /// </summary>
        private readonly Picture_Control _PictureControl = new Picture_Control(string.Empty);
        private List<Question> _QuestionList = new List<Question>();

        private readonly ChoiceContinuousControl _CControl;
        private readonly ChoiceDiscreteControl _DControl;

        private IEnumerable<FeatureTarget> _SelectedTargets;

        public QuestionsControl()
        {
            InitializeComponent();

            Main_HeaderControl.HeaderContextID = HelpConstants.MatchQuestions;

            // Both answer controls sit in ButtonPanel and call ProcessChoice. ShowQuestion raises
            // one of them above the other to suit the type of the current feature.
            _DControl = new ChoiceDiscreteControl
                            {
                                OnNext = ProcessChoice
                            };
            ButtonPanel.Controls.Add(_DControl);

            _CControl = new ChoiceContinuousControl
                            {
                                OnNext = ProcessChoice
                            };
            ButtonPanel.Controls.Add(_CControl);

            Info_Panel.Controls.Add(_PictureControl);
            _PictureControl.Dock = DockStyle.Fill;
        }

        public void Init(int startIndex)
        {
            Description_TextBox.Font = AppSettings.Instance.Font;
            // Clears any selection so the read-only description text is not shown highlighted.
            Description_TextBox.Select(0, 0);

            // Any StartMatch value other than "Text" opens in picture mode.
            if (AppSettings.Instance.StartMatch == "Text")
            {
                InfoText_RadioButton.Checked = true;
                Show_Text();
            }
            else
            {
                InfoImage_RadioButton.Checked = true;
                Show_Image();
            }

            _SelectedTargets = BusinessComponent.Instance.FeatureTargets;
            // The list is copied, but the Question objects are shared, so answers written here are
            // also seen by BusinessComponent.
            _QuestionList = new List<Question>(BusinessComponent.Instance.Questions);

            // The index is clamped to the last visible question, but it must not be negative and
            // at least one question must stay visible.
            ShowQuestion(startIndex);
        }

        /// <summary>
        /// Builds the visible list in the original order. For each rule whose Feature matches a
        /// question, an answer inside MinValue..MaxValue (both ends included) removes the question
        /// with the rule's SkipFeature. For example, an answer of 3 with a rule of 1..5 hides that
        /// feature. Rules are checked against answers as they were before any blanking in this
        /// pass. SingleOrDefault throws if two questions share the skipped feature, and a missing
        /// one makes Remove do nothing.
        /// </summary>
        private IEnumerable<Question> FilterQuestions(List<Question> questions)
        {
            var localQuestions = new List<Question>(questions);

            foreach (Question question in questions)
            {
                foreach (SkipLogic skip in DatabaseComponent.Instance._SkipLogics.Where(x => x.Feature == question.Feature))
                {
                    if (question.AnswerValue.ToDouble() >= skip.MinValue.ToDouble()
                        && question.AnswerValue.ToDouble() <= skip.MaxValue.ToDouble())
                    {
                        localQuestions.Remove(questions.SingleOrDefault(x => x.Feature == skip.SkipFeature));
                    }
                }
            }

            // Hidden questions lose their answers, so those answers no longer affect
            // CalculateMatches.
            questions.Where(x => !localQuestions.Contains(x)).ToList().ForEach(x =>
            {
                x.AnswerValue = new BlankValue();
            });

            return localQuestions;
        }

        private void QuestionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowQuestion(Question_ComboBox.SelectedIndex);
        }

        /// <summary>
        /// Passes the current answer of the last visible question to ProcessChoice, which stores it
        /// on the question selected in the combo box.
        /// </summary>
        public void PressLastAnswer()
        {
            List<Question> list = FilterQuestions(_QuestionList).ToList();

            ProcessChoice(this, new ValueEventArgs(list[list.Count - 1].AnswerValue));
        }

        private void ProcessChoice(object sender, EventArgs e)
        {
            var question = Question_ComboBox.SelectedItem as Question;
            if (question == null)
            {
                return;
            }

            var ve = e as ValueEventArgs;
            if (ve == null)
            {
                return;
            }

            // Store the answer before filtering, because the new answer can hide or show later
            // questions.
            question.AnswerValue = ve.Value;

            IEnumerable<Question> list = FilterQuestions(_QuestionList);
            // SelectedIndex still refers to the old list. For example, at index 1 of 4, an answer
            // that hides the old question 2 makes ShowQuestion(2) show what was question 3.
            if (Question_ComboBox.SelectedIndex < list.Count() - 1)
            {
                // Shows the next visible question, binding the combo box to the new filtered list.
                ShowQuestion(Question_ComboBox.SelectedIndex + 1);
                return;
            }

            // Refreshes the last question with the new answer before the prompt appears.
            ShowQuestion(Question_ComboBox.SelectedIndex);
            if (MessageBox.Show("All necessary information is available. Do you want to see the results?",
                    "Determinator", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)
                == DialogResult.Yes)
            {
                BusinessComponent.Instance.CalculateMatches(_SelectedTargets);

                ShowResults();
            }
        }

        /// <summary>
        /// Counts targets for which every answer given matched. A target with no answers given (0
        /// == 0) also counts.
        /// </summary>
        private int GetMatchingTargets()
        {
            var targetsMatched = 0;
            foreach (TargetScore targetScore in BusinessComponent.Instance.TargetScores)
            {
                if (targetScore.AnswersMatch == targetScore.AnswersGiven)
                {
                    targetsMatched++;
                }
            }

            return targetsMatched;
        }

        private void ShowResults()
        {
            // If Parent is not a Form, the form receives null as its owner.
            var frm = new MatchResultsAll_Form(Parent as Form);
            frm.Show();
        }

        private void ShowQuestion(int index)
        {
            List<Question> list = FilterQuestions(_QuestionList).ToList();
            // An index past the end falls back to the last visible question.
            Question question = list[Math.Min(index, list.Count - 1)];

            // Unhooked while rebinding, because setting DataSource and SelectedItem raises
            // SelectedIndexChanged, which would call ShowQuestion again.
            Question_ComboBox.SelectedIndexChanged -= QuestionComboBox_SelectedIndexChanged;
            Question_ComboBox.DataSource = list;
            Question_ComboBox.DisplayMember = "ToStringShort";
            Question_ComboBox.SelectedItem = question;
            Question_ComboBox.SelectedIndexChanged += QuestionComboBox_SelectedIndexChanged;

            BusinessComponent.Instance.CalculateMatches(_SelectedTargets);
            int targetsMatched = GetMatchingTargets();
            int totalTargets = BusinessComponent.Instance.FeatureTargets.Count;

            // For example, 3 fully matching targets out of 10 give "Match (100% Targets 3/10)".
            Main_HeaderControl.HeaderText = string.Format("Match (100% Targets {0}/{1})",
                targetsMatched, totalTargets);

            Description_TextBox.Text = question.Feature.Description;

            _PictureControl.SetPictureList(question.Feature.PictureList);

            Skin.SkinControls(Controls);

            // If a feature is neither discrete nor continuous, the answer control left at the
            // front from before stays there.
            if (question.Feature is DiscreteFeature)
            {
                var feature = question.Feature as DiscreteFeature;
                _DControl.ValueList = feature.ValueList;
                _DControl.Value = question.AnswerValue;
                _DControl.BringToFront();
            }

            if (question.Feature is ContinuousFeature)
            {
                var feature = question.Feature as ContinuousFeature;
                _CControl.SetTrackBar(feature.MinValue, feature.MaxValue, feature.StepValue);
                _CControl.Value = question.AnswerValue;
                _CControl.BringToFront();
            }

            // Focus returns to the combo box so its KeyDown handler receives the arrow keys.
            Question_ComboBox.Focus();
        }

        private void InfoType_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (InfoText_RadioButton.Checked)
            {
                Show_Text();
            }

            if (InfoImage_RadioButton.Checked)
            {
                Show_Image();
            }
        }

        private void Show_Image()
        {
            _PictureControl.BringToFront();

            Question_ComboBox.Focus();
        }

        private void Show_Text()
        {
            Description_TextBox.BringToFront();

            Question_ComboBox.Focus();
        }

        private void QuestionComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                _PictureControl.NextPicture();
            }

            if (e.KeyCode == Keys.Left)
            {
                _PictureControl.PreviousPicture();
            }

            // Up and Down go through to the combo box, whose selection change calls ShowQuestion.
            // All other keys are swallowed.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                e.Handled = false;
                return;
            }

            e.Handled = true;
        }

        private void QuestionComboBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks typing, so questions can only be picked with the arrow keys or the drop-down.
            e.Handled = true;
        }

        private void Results_Button_Click(object sender, EventArgs e)
        {
            ShowResults();
        }

        // Called if resizing needed (after dimensions have been changed)
        public void ResizeButtons()
        {
            _DControl.Width = Width;
            _DControl.ResizeButtons();

            _CControl.Width = Width;
            _CControl.ResizeButtons();
        }
    }
}
