/*
 * Lets the user narrow a list of FeatureTarget items with up to six label filters, then opens a
 * browse form on the matches. Each combo box offers the distinct semicolon-separated values of one
 * label index, headed by a no-selection entry. A change in any combo runs Refresh_List, which
 * refilters from the whole list and rebuilds all six combos from the matching targets only. The OK
 * button, or a double-click on a target, builds a caption from the active filters and hands the
 * chosen target and the matching targets to AnalyseBrowseTargets_Form.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jalririo.Beltetia.BotCon.Business;
using Jalririo.Beltetia.BotCon.Common;
using Jalririo.Beltetia.BotCon.Controls;
using Jalririo.Determinator.Player.Utils.Common;
using Jalririo.Determinator.Player.Utils.Help;

#endregion

namespace Jalririo.Determinator.Player.Presentation.Forms
{
    public class AnalyseSelectForm : Master_Form
    {
        /// <summary>
        /// Sentinel placed first in every combo; while it is selected, that label filters nothing
        /// and is left out of the caption.
        /// </summary>
        private const string NoSelection = "<no selection>";
        /// <summary>
        /// Whole list passed in; filtering always starts from it, so choosing the sentinel again
        /// widens the result back out.
        /// </summary>
        private readonly List<FeatureTarget> _targetList;

        private IContainer components;
        private HeaderControl headerControl1;
        private ComboBox Label1_ComboBox;
        private ComboBox Label2_ComboBox;
        private ListBox Targets_ListBox;
        private Label Targets_Label;
        private Label Label2_Label;
        private Label Label1_Label;
        private ComboBox Label3_ComboBox;
        private Label Label3_Label;
        private Button OK_Button;
        private Panel Main_Panel;
        private ComboBox Label4_ComboBox;
        private Label Label4_Label;
        private Label Label5_Label;
        private ComboBox Label5_ComboBox;
        private Label Label6_Label;
        private ComboBox Label6_ComboBox;

        /// <summary>
        /// InitializeComponent must run before the controls are touched; Set_LabelList fills each
        /// combo from the full list, then Refresh_List applies the initial all-sentinel filter and
        /// fills the target list.
        /// </summary>
        public AnalyseSelectForm(Form owner, List<FeatureTarget> targetList, string okTitle) : base(owner)
        {
            InitializeComponent();
            Skin.SkinForm(this);

            headerControl1.HeaderContextID = HelpConstants.Select;
            OK_Button.Text = okTitle;
            _targetList = targetList;

            Set_LabelList(1, Label1_Label, Label1_ComboBox);
            Set_LabelList(2, Label2_Label, Label2_ComboBox);
            Set_LabelList(3, Label3_Label, Label3_ComboBox);
            Set_LabelList(4, Label4_Label, Label4_ComboBox);
            Set_LabelList(5, Label5_Label, Label5_ComboBox);
            Set_LabelList(6, Label6_Label, Label6_ComboBox);

            // A double-click on a target does the same as the OK button.
            Targets_ListBox.DoubleClick += OK_Button_Click;

            Refresh_List();
        }

        /// <summary>
        /// Label text comes from the data model's key for this index; when that key is empty, both
        /// the label and its combo are hidden. Index 0 is the sentinel, since GetLabelList always
        /// inserts it first.
        /// </summary>
        private void Set_LabelList(int index, Label label, ComboBox combobox)
        {
            string labelKey = BusinessComponent.Instance.SelectedDataModel.GetLabel(index);
            label.Text = DisplayLabel(index, labelKey);
            IEnumerable<string> labels = GetLabelList(index, _targetList);
            combobox.DataSource = labels;
            combobox.SelectedIndex = 0;
            // Subscribed only after DataSource and SelectedIndex are set, so filling this combo
            // does not run Refresh_List while later combos are still unfilled.
            combobox.SelectedIndexChanged += Label_ComboBox_SelectedIndexChanged;
            combobox.KeyPress += ComboBoxHelper.NoKeyPressAllowed;
            label.Visible = labelKey != string.Empty;
            combobox.Visible = labelKey != string.Empty;

        }

        /// <summary>
        /// Handlers are detached first because assigning DataSource and SelectedItem below changes
        /// the selection, which would otherwise re-enter this method. Each saved value is in its
        /// rebuilt list: every match contains the selected part, and the sentinel is always added.
        /// </summary>
        public void Refresh_List()
        {
            Label1_ComboBox.SelectedIndexChanged -= Label_ComboBox_SelectedIndexChanged;
            Label2_ComboBox.SelectedIndexChanged -= Label_ComboBox_SelectedIndexChanged;
            Label3_ComboBox.SelectedIndexChanged -= Label_ComboBox_SelectedIndexChanged;
            Label4_ComboBox.SelectedIndexChanged -= Label_ComboBox_SelectedIndexChanged;
            Label5_ComboBox.SelectedIndexChanged -= Label_ComboBox_SelectedIndexChanged;
            Label6_ComboBox.SelectedIndexChanged -= Label_ComboBox_SelectedIndexChanged;
            string selectedLabelValue1 = Label1_ComboBox.SelectedItem as string;
            string selectedLabelValue2 = Label2_ComboBox.SelectedItem as string;
            string selectedLabelValue3 = Label3_ComboBox.SelectedItem as string;
            string selectedLabelValue4 = Label4_ComboBox.SelectedItem as string;
            string selectedLabelValue5 = Label5_ComboBox.SelectedItem as string;
            string selectedLabelValue6 = Label6_ComboBox.SelectedItem as string;
            // Must be materialised before any DataSource is reassigned, because the lazy iterator
            // reads the combos' current selections when it is enumerated.
            List<FeatureTarget> list = GetMatchingTargets().ToList();
            Label1_ComboBox.DataSource = GetLabelList(1, list);
            Label2_ComboBox.DataSource = GetLabelList(2, list);
            Label3_ComboBox.DataSource = GetLabelList(3, list);
            Label4_ComboBox.DataSource = GetLabelList(4, list);
            Label5_ComboBox.DataSource = GetLabelList(5, list);
            Label6_ComboBox.DataSource = GetLabelList(6, list);
            Label1_ComboBox.SelectedItem = selectedLabelValue1;
            Label2_ComboBox.SelectedItem = selectedLabelValue2;
            Label3_ComboBox.SelectedItem = selectedLabelValue3;
            Label4_ComboBox.SelectedItem = selectedLabelValue4;
            Label5_ComboBox.SelectedItem = selectedLabelValue5;
            Label6_ComboBox.SelectedItem = selectedLabelValue6;
            Label1_ComboBox.SelectedIndexChanged += Label_ComboBox_SelectedIndexChanged;
            Label2_ComboBox.SelectedIndexChanged += Label_ComboBox_SelectedIndexChanged;
            Label3_ComboBox.SelectedIndexChanged += Label_ComboBox_SelectedIndexChanged;
            Label4_ComboBox.SelectedIndexChanged += Label_ComboBox_SelectedIndexChanged;
            Label5_ComboBox.SelectedIndexChanged += Label_ComboBox_SelectedIndexChanged;
            Label6_ComboBox.SelectedIndexChanged += Label_ComboBox_SelectedIndexChanged;
            // For example, 3 of 10 targets matching gives "Targets (3/10):".
            Targets_Label.Text = string.Format("Targets ({0}/{1}):", list.Count, _targetList.Count);
            Targets_ListBox.DataSource = list;
        }

        /// <summary>
        /// The format uses only argument {1}, so index does not appear; "Colour" gives "Colour:",
        /// and an empty key gives "&lt;No Label&gt;:".
        /// </summary>
        private string DisplayLabel(int index, string label)
        {
            return string.Format(label == string.Empty ? "<No Label>:" : "{1}:", index, label);
        }

        /// <summary>
        /// Both the label keys and the combo selections are read at click time; targets is a lazy
        /// sequence, so it uses the combo selections current whenever it is enumerated, not those
        /// at this point.
        /// </summary>
        private void OK_Button_Click(object sender, EventArgs e)
        {
            var labelSelectText = new List<string>();
            string label1 = GetLabel(BusinessComponent.Instance.SelectedDataModel.Label1, (string)Label1_ComboBox.SelectedItem);
            string label2 = GetLabel(BusinessComponent.Instance.SelectedDataModel.Label2, (string)Label2_ComboBox.SelectedItem);
            string label3 = GetLabel(BusinessComponent.Instance.SelectedDataModel.Label3, (string)Label3_ComboBox.SelectedItem);
            string label4 = GetLabel(BusinessComponent.Instance.SelectedDataModel.Label4, (string)Label4_ComboBox.SelectedItem);
            string label5 = GetLabel(BusinessComponent.Instance.SelectedDataModel.Label5, (string)Label5_ComboBox.SelectedItem);
            string label6 = GetLabel(BusinessComponent.Instance.SelectedDataModel.Label6, (string)Label6_ComboBox.SelectedItem);
            if (label1 != string.Empty) labelSelectText.Add(label1);
            if (label2 != string.Empty) labelSelectText.Add(label2);
            if (label3 != string.Empty) labelSelectText.Add(label3);
            if (label4 != string.Empty) labelSelectText.Add(label4);
            if (label5 != string.Empty) labelSelectText.Add(label5);
            if (label6 != string.Empty) labelSelectText.Add(label6);

            // For example, two active filters give " (Colour: red, Size: big)"; with none, the
            // caption is just "Select".
            string labelFilter = labelSelectText.Count == 0 ? string.Empty : string.Format(" ({0})", string.Join(", ", labelSelectText.ToArray()));

            FeatureTarget selected;
            if (Targets_ListBox.SelectedItem != null)
            {
                selected = (FeatureTarget)Targets_ListBox.SelectedItem;
            }
            else
            {
                // With no target selected, the browse form gets FeatureTarget.Empty.
                selected = FeatureTarget.Empty;
            }

            IEnumerable<FeatureTarget> targets = GetMatchingTargets();
            var browseForm = new AnalyseBrowseTargets_Form(this, "Select" + labelFilter, selected, targets);
            // Show is modeless, so this form stays open and usable while browsing.
            browseForm.Show();
        }

        /// <summary>
        /// Returns an empty string for a hidden label (empty key) or a sentinel selection, so the
        /// caller skips it.
        /// </summary>
        private string GetLabel(string key, string value)
        {
            if (key == string.Empty || value == NoSelection)
            {
                return string.Empty;
            }
            return string.Format("{0}: {1}", key, value);
        }

        private void Label_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Refresh_List();
        }

        /// <summary>
        /// Keeps a target only if all six labels match their combos; hidden combos still hold the
        /// sentinel from Set_LabelList, so they match everything.
        /// </summary>
        private IEnumerable<FeatureTarget> GetMatchingTargets()
        {
            var label1 = (string) Label1_ComboBox.SelectedItem;
            var label2 = (string) Label2_ComboBox.SelectedItem;
            var label3 = (string) Label3_ComboBox.SelectedItem;
            var label4 = (string) Label4_ComboBox.SelectedItem;
            var label5 = (string) Label5_ComboBox.SelectedItem;
            var label6 = (string) Label6_ComboBox.SelectedItem;
            foreach (FeatureTarget target in _targetList)
            {
                if (LabelMatch(target.GetLabel(1), label1) &&
                    LabelMatch(target.GetLabel(2), label2) &&
                    LabelMatch(target.GetLabel(3), label3) &&
                    LabelMatch(target.GetLabel(4), label4) &&
                    LabelMatch(target.GetLabel(5), label5) &&
                    LabelMatch(target.GetLabel(6), label6)
                    )
                {
                    yield return target;
                }
            }
        }

        /// <summary>
        /// Splits each target's label on ';' into distinct parts, sorts them, drops the empty part
        /// and puts the sentinel first. For example, "red;blue" and "blue" give the sentinel,
        /// "blue", "red".
        /// </summary>
        private IEnumerable<string> GetLabelList(int index, IEnumerable<FeatureTarget> list)
        {
            var result = new List<string>();
            foreach (FeatureTarget target in list)
            {
                string[] parts = target.GetLabel(index).Split(';');
                foreach (string part in parts)
                {
                    if (!result.Contains(part))
                    {
                        result.Add(part);
                    }
                }
            }
            result.Sort();
            // The duplicate check leaves at most one empty part, which comes from empty labels or
            // values such as "red;", so a single Remove clears it.
            result.Remove(string.Empty);
            result.Insert(0, NoSelection);
            return result;
        }

        /// <summary>
        /// Exact match on a whole part: a target with "red;blue" matches "blue" but not "blu". Any
        /// label matches the sentinel.
        /// </summary>
        private bool LabelMatch(string targetValue, string selectedValue)
        {
            if (selectedValue == NoSelection)
            {
                return true;
            }
            return new List<string>(targetValue.Split(';')).Contains(selectedValue);
        }

        protected override void Dispose(bool disposing)
        {
            // components holds container-owned parts; it is disposed before the base form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; the sample items and label texts set here are replaced at runtime by
        /// Set_LabelList and DisplayLabel. The OK button's Click handler is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.headerControl1 = new HeaderControl();
            this.Label1_ComboBox = new ComboBox();
            this.Label2_ComboBox = new ComboBox();
            this.Targets_ListBox = new ListBox();
            this.Targets_Label = new Label();
            this.Label2_Label = new Label();
            this.Label1_Label = new Label();
            this.Label3_ComboBox = new ComboBox();
            this.Label3_Label = new Label();
            this.OK_Button = new Button();
            this.Main_Panel = new Panel();
            this.Label5_Label = new Label();
            this.Label5_ComboBox = new ComboBox();
            this.Label4_ComboBox = new ComboBox();
            this.Label4_Label = new Label();
            this.Label6_ComboBox = new ComboBox();
            this.Label6_Label = new Label();
            this.Main_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // headerControl1
            // 
            this.headerControl1.BackColor = SystemColors.Window;
            this.headerControl1.Dock = DockStyle.Top;
            this.headerControl1.HeaderContextID = 0;
            this.headerControl1.HeaderText = "Select";
            this.headerControl1.Location = new Point(0, 0);
            this.headerControl1.Name = "headerControl1";
            this.headerControl1.Size = new Size(464, 25);
            this.headerControl1.TabIndex = 7;
            // 
            // Label1_ComboBox
            // 
            this.Label1_ComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Label1_ComboBox.Font = new Font("Tahoma", 8F);
            this.Label1_ComboBox.Items.AddRange(new object[] { "01. Colour predominantly white ?", "02. ajhlkjgdlkhagds", "03. aidgalshdgas", "04. adjhaksjdgha" });
            this.Label1_ComboBox.Location = new Point(85, 10);
            this.Label1_ComboBox.Name = "Label1_ComboBox";
            this.Label1_ComboBox.Size = new Size(374, 21);
            this.Label1_ComboBox.TabIndex = 10;
            // 
            // Label2_ComboBox
            // 
            this.Label2_ComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Label2_ComboBox.Font = new Font("Tahoma", 8F);
            this.Label2_ComboBox.Items.AddRange(new object[] { "01. Colour predominantly white ?", "02. ajhlkjgdlkhagds", "03. aidgalshdgas", "04. adjhaksjdgha" });
            this.Label2_ComboBox.Location = new Point(85, 35);
            this.Label2_ComboBox.Name = "Label2_ComboBox";
            this.Label2_ComboBox.Size = new Size(374, 21);
            this.Label2_ComboBox.TabIndex = 11;
            // 
            // Targets_ListBox
            // 
            this.Targets_ListBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Targets_ListBox.Font = new Font("Tahoma", 8F);
            this.Targets_ListBox.Location = new Point(5, 183);
            this.Targets_ListBox.Name = "Targets_ListBox";
            this.Targets_ListBox.Size = new Size(454, 329);
            this.Targets_ListBox.TabIndex = 12;
            // 
            // Targets_Label
            // 
            this.Targets_Label.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.Targets_Label.Location = new Point(5, 165);
            this.Targets_Label.Name = "Targets_Label";
            this.Targets_Label.Size = new Size(230, 15);
            this.Targets_Label.TabIndex = 22;
            this.Targets_Label.Text = "Targets:";
            // 
            // Label2_Label
            // 
            this.Label2_Label.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.Label2_Label.Location = new Point(5, 35);
            this.Label2_Label.Name = "Label2_Label";
            this.Label2_Label.Size = new Size(80, 20);
            this.Label2_Label.TabIndex = 24;
            this.Label2_Label.Text = "1234567890:";
            // 
            // Label1_Label
            // 
            this.Label1_Label.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.Label1_Label.Location = new Point(5, 10);
            this.Label1_Label.Name = "Label1_Label";
            this.Label1_Label.Size = new Size(80, 20);
            this.Label1_Label.TabIndex = 21;
            this.Label1_Label.Text = "1234567890:";
            // 
            // Label3_ComboBox
            // 
            this.Label3_ComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Label3_ComboBox.Font = new Font("Tahoma", 8F);
            this.Label3_ComboBox.Items.AddRange(new object[] { "01. Colour predominantly white ?", "02. ajhlkjgdlkhagds", "03. aidgalshdgas", "04. adjhaksjdgha" });
            this.Label3_ComboBox.Location = new Point(85, 60);
            this.Label3_ComboBox.Name = "Label3_ComboBox";
            this.Label3_ComboBox.Size = new Size(374, 21);
            this.Label3_ComboBox.TabIndex = 13;
            // 
            // Label3_Label
            // 
            this.Label3_Label.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.Label3_Label.Location = new Point(5, 60);
            this.Label3_Label.Name = "Label3_Label";
            this.Label3_Label.Size = new Size(80, 20);
            this.Label3_Label.TabIndex = 23;
            this.Label3_Label.Text = "1234567890:";
            // 
            // OK_Button
            // 
            this.OK_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.OK_Button.Location = new Point(379, 541);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new Size(80, 30);
            this.OK_Button.TabIndex = 8;
            this.OK_Button.Text = "Browse";
            this.OK_Button.Click += new EventHandler(this.OK_Button_Click);
            // 
            // Main_Panel
            // 
            this.Main_Panel.Controls.Add(this.Label6_Label);
            this.Main_Panel.Controls.Add(this.Label6_ComboBox);
            this.Main_Panel.Controls.Add(this.Label5_Label);
            this.Main_Panel.Controls.Add(this.Label5_ComboBox);
            this.Main_Panel.Controls.Add(this.Label4_ComboBox);
            this.Main_Panel.Controls.Add(this.Label4_Label);
            this.Main_Panel.Controls.Add(this.Label1_Label);
            this.Main_Panel.Controls.Add(this.OK_Button);
            this.Main_Panel.Controls.Add(this.Targets_ListBox);
            this.Main_Panel.Controls.Add(this.Targets_Label);
            this.Main_Panel.Controls.Add(this.Label3_Label);
            this.Main_Panel.Controls.Add(this.Label1_ComboBox);
            this.Main_Panel.Controls.Add(this.Label2_Label);
            this.Main_Panel.Controls.Add(this.Label3_ComboBox);
            this.Main_Panel.Controls.Add(this.Label2_ComboBox);
            this.Main_Panel.Dock = DockStyle.Fill;
            this.Main_Panel.Location = new Point(0, 25);
            this.Main_Panel.Name = "Main_Panel";
            this.Main_Panel.Size = new Size(464, 576);
            this.Main_Panel.TabIndex = 0;
            // 
            // Label5_Label
            // 
            this.Label5_Label.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.Label5_Label.Location = new Point(5, 113);
            this.Label5_Label.Name = "Label5_Label";
            this.Label5_Label.Size = new Size(80, 20);
            this.Label5_Label.TabIndex = 0;
            this.Label5_Label.Text = "1234567890:";
            // 
            // Label5_ComboBox
            // 
            this.Label5_ComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Label5_ComboBox.Font = new Font("Tahoma", 8F);
            this.Label5_ComboBox.Items.AddRange(new object[] { "01. Colour predominantly white ?", "02. ajhlkjgdlkhagds", "03. aidgalshdgas", "04. adjhaksjdgha" });
            this.Label5_ComboBox.Location = new Point(85, 110);
            this.Label5_ComboBox.Name = "Label5_ComboBox";
            this.Label5_ComboBox.Size = new Size(374, 21);
            this.Label5_ComboBox.TabIndex = 19;
            // 
            // Label4_ComboBox
            // 
            this.Label4_ComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Label4_ComboBox.Font = new Font("Tahoma", 8F);
            this.Label4_ComboBox.Items.AddRange(new object[] { "01. Colour predominantly white ?", "02. ajhlkjgdlkhagds", "03. aidgalshdgas", "04. adjhaksjdgha" });
            this.Label4_ComboBox.Location = new Point(85, 85);
            this.Label4_ComboBox.Name = "Label4_ComboBox";
            this.Label4_ComboBox.Size = new Size(374, 21);
            this.Label4_ComboBox.TabIndex = 18;
            // 
            // Label4_Label
            // 
            this.Label4_Label.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.Label4_Label.Location = new Point(5, 85);
            this.Label4_Label.Name = "Label4_Label";
            this.Label4_Label.Size = new Size(80, 20);
            this.Label4_Label.TabIndex = 20;
            this.Label4_Label.Text = "1234567890:";
            // 
            // Label6_ComboBox
            // 
            this.Label6_ComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Label6_ComboBox.Font = new Font("Tahoma", 8F);
            this.Label6_ComboBox.Items.AddRange(new object[] { "01. Colour predominantly white ?", "02. ajhlkjgdlkhagds", "03. aidgalshdgas", "04. adjhaksjdgha" });
            this.Label6_ComboBox.Location = new Point(85, 135);
            this.Label6_ComboBox.Name = "Label6_ComboBox";
            this.Label6_ComboBox.Size = new Size(374, 21);
            this.Label6_ComboBox.TabIndex = 25;
            // 
            // Label6_Label
            // 
            this.Label6_Label.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.Label6_Label.Location = new Point(5, 138);
            this.Label6_Label.Name = "Label6_Label";
            this.Label6_Label.Size = new Size(80, 20);
            this.Label6_Label.TabIndex = 26;
            this.Label6_Label.Text = "1234567890:";
            // 
            // AnalyseSelectForm
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(464, 601);
            this.Controls.Add(this.Main_Panel);
            this.Controls.Add(this.headerControl1);
            this.Name = "AnalyseSelectForm";
            this.Text = "Select";
            this.Main_Panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
