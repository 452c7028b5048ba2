/*
 * Filters targets by one feature value. The user picks a feature and then one of its values, and
 * the list shows the targets whose match for that value evaluates true. Choosing a feature rebinds
 * the value box, whose selection change rebuilds the list through Refresh_List and
 * GetMatchingTargets. Browse, or a double-click on the list, opens AnalyseBrowseTargets_Form over
 * the same filtered targets. Typing in either combo box is swallowed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Jalririo.Beltetia.BotCon.Business;
using Jalririo.Determinator.Player.Utils.Common;
using Jalririo.Determinator.Player.Utils.Help;
using Jalririo.Beltetia.BotCon.Common;
using Jalririo.Beltetia.BotCon.Controls;

namespace Jalririo.Determinator.Player.Presentation.Forms
{
    public class AnalyseFilter_Form : Master_Form
    {
        #region fields

        /// <summary>
        /// Only supplies the denominator of the count label; the matching itself runs over the
        /// shared business target list.
        /// </summary>
        private readonly List<FeatureTarget> _TargetList;
        private List<Feature> _FeatureList;

        #endregion

		#region constructors
        public AnalyseFilter_Form(Form owner, List<Feature> featureList, List<FeatureTarget> targetList):base(owner)
		{
			InitializeComponent();

            this.SkinForm();
            			
            _FeatureList = featureList;
            // Assigned before the question box is bound, because binding can raise
            // SelectedIndexChanged and reach Refresh_List, which reads _TargetList.Count.
            _TargetList = targetList;

            // Add items to drop down list
            Question_ComboBox.DataSource = featureList;

            // Do not allow the listbox to be changed by typing an item. LostFocus must be used for selection 
            // so drop down combobox can't be used in this situation
            Question_ComboBox.KeyPress += new KeyPressEventHandler(Jalririo.Determinator.Player.Utils.Common.ComboBoxHelper.NoKeyPressAllowed);
            Answer_ComboBox.KeyPress += new KeyPressEventHandler(Jalririo.Determinator.Player.Utils.Common.ComboBoxHelper.NoKeyPressAllowed);
            
			// Double-clicking a target reuses the Browse handler, so the browser opens on the
			// clicked row.
			Targets_ListBox.DoubleClick += new EventHandler(Browse_Button_Click);
            headerControl1.HeaderContextID = HelpConstants.Filter;
        }
        #endregion

        #region event handlers

        /// <summary>
        /// The title is built from the feature's short name and the value's string form. For
        /// example, short name Colour and value white give "Filter (Colour: white)". With no row
        /// selected, the browser starts on FeatureTarget.Empty. The target list is recomputed here
        /// rather than read from the list box.
        /// </summary>
        private void Browse_Button_Click(object sender, System.EventArgs e)
        {
            // Read selected quesions
            Feature feature = (Feature)Question_ComboBox.SelectedItem;
            StringValue value = (StringValue)Answer_ComboBox.SelectedItem;
            string title = string.Format("Filter ({0}: {1})", feature.ShortName, value);

            object selectedTarget = (Targets_ListBox.SelectedItem != null) ? Targets_ListBox.SelectedItem : FeatureTarget.Empty;

            AnalyseBrowseTargets_Form f2 = new AnalyseBrowseTargets_Form(this, title, (FeatureTarget)selectedTarget, GetMatchingTargets());
            f2.Show();
        }

        private void Question_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Read selected quesions
            Feature feature = (Feature)Question_ComboBox.SelectedItem;
            
            // Each feature supplies its own value list, so the answer choices change with the
            // question.
            Answer_ComboBox.DataSource = feature.GetValueList();

        }

        private void Answer_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Refresh_List();
        }
        
        #endregion

        #region private methods

        /// <summary>
        /// The label shows the number of matches over the size of the constructor's target list.
        /// For example, 3 matches out of 12 targets gives "Targets (3/12):".
        /// </summary>
        private void Refresh_List()
        {
            // Depending on the Answer selected, a list of selected targets and features is calculated
            List<FeatureTarget> MatchingTargetList = new List<FeatureTarget>(GetMatchingTargets());

            // Display label for number of targets
            Targets_Label.Text = string.Format("Targets ({0}/{1}):", MatchingTargetList.Count, _TargetList.Count);

            Targets_ListBox.DataSource = MatchingTargetList;
        }

        #region GetMatchingTargets

        /// <summary>
        /// Works in two passes. The first collects the target of every match whose Evaluate accepts
        /// the chosen value. The second walks the shared target list and keeps the targets found,
        /// so the result follows the global order and not the order of the matches. Targets missing
        /// from the global list are dropped. A target matched twice appears once if the global list
        /// holds it once.
        /// </summary>
        private IEnumerable<FeatureTarget> GetMatchingTargets()
        {
            // Read selected quesions
            Feature feature = (Feature)Question_ComboBox.SelectedItem;
            StringValue value = (StringValue)Answer_ComboBox.SelectedItem;

            // Determine target list
            List<FeatureTarget> matchingTargets = new List<FeatureTarget>();

            // Get Matching targets
            foreach (TargetMatch match in feature.TargetMatches)
            {
                if (match.Evaluate(value)) matchingTargets.Add(match.Target);
            }

            // Get the list of targets in the right order
            List<FeatureTarget> targetList = new List<FeatureTarget>();
            foreach (FeatureTarget t in BusinessComponent.Instance.FeatureTargets)
            {
                if (matchingTargets.Contains(t)) targetList.Add(t);
            }

            return targetList;
        }
        #endregion

        #endregion

        #region windows code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
		
        private HeaderControl headerControl1;
        private System.Windows.Forms.Button OK_Button;
        /// <summary>
        /// The sample items set here are replaced when the constructor sets DataSource to the
        /// feature list.
        /// </summary>
        private System.Windows.Forms.ComboBox Question_ComboBox;
        private System.Windows.Forms.ComboBox Answer_ComboBox;
        private System.Windows.Forms.ListBox Targets_ListBox;
        private System.Windows.Forms.Label Targets_Label;
        private System.Windows.Forms.Label State_Label;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel Main_Panel;
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.headerControl1 = new Jalririo.Beltetia.BotCon.Controls.HeaderControl();
            this.OK_Button = new System.Windows.Forms.Button();
            this.Question_ComboBox = new System.Windows.Forms.ComboBox();
            this.Answer_ComboBox = new System.Windows.Forms.ComboBox();
            this.Targets_ListBox = new System.Windows.Forms.ListBox();
            this.Targets_Label = new System.Windows.Forms.Label();
            this.State_Label = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Main_Panel = new System.Windows.Forms.Panel();
            this.Main_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // headerControl1
            // 
            this.headerControl1.BackColor = System.Drawing.SystemColors.Window;
            this.headerControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerControl1.HeaderContextID = 0;
            this.headerControl1.HeaderText = "Filter";
            this.headerControl1.Location = new System.Drawing.Point(0, 0);
            this.headerControl1.Name = "headerControl1";
            this.headerControl1.Size = new System.Drawing.Size(284, 25);
            this.headerControl1.TabIndex = 7;
            // 
            // OK_Button
            // 
            this.OK_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OK_Button.Location = new System.Drawing.Point(199, 296);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new System.Drawing.Size(80, 30);
            this.OK_Button.TabIndex = 8;
            this.OK_Button.Text = "Browse";
            this.OK_Button.Click += new System.EventHandler(this.Browse_Button_Click);
            // 
            // Question_ComboBox
            // 
            this.Question_ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question_ComboBox.Font = new System.Drawing.Font("Tahoma", 8F);
            this.Question_ComboBox.Items.AddRange(new object[] {
            "01. Colour predominantly white ?",
            "02. ajhlkjgdlkhagds",
            "03. aidgalshdgas",
            "04. adjhaksjdgha"});
            this.Question_ComboBox.Location = new System.Drawing.Point(65, 10);
            this.Question_ComboBox.Name = "Question_ComboBox";
            this.Question_ComboBox.Size = new System.Drawing.Size(214, 21);
            this.Question_ComboBox.TabIndex = 10;
            this.Question_ComboBox.SelectedIndexChanged += new System.EventHandler(this.Question_ComboBox_SelectedIndexChanged);
            // 
            // Answer_ComboBox
            // 
            this.Answer_ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Answer_ComboBox.Font = new System.Drawing.Font("Tahoma", 8F);
            this.Answer_ComboBox.Items.AddRange(new object[] {
            "01. Colour predominantly white ?",
            "02. ajhlkjgdlkhagds",
            "03. aidgalshdgas",
            "04. adjhaksjdgha"});
            this.Answer_ComboBox.Location = new System.Drawing.Point(65, 35);
            this.Answer_ComboBox.Name = "Answer_ComboBox";
            this.Answer_ComboBox.Size = new System.Drawing.Size(214, 21);
            this.Answer_ComboBox.TabIndex = 11;
            this.Answer_ComboBox.SelectedIndexChanged += new System.EventHandler(this.Answer_ComboBox_SelectedIndexChanged);
            // 
            // Targets_ListBox
            // 
            this.Targets_ListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Targets_ListBox.Font = new System.Drawing.Font("Tahoma", 8F);
            this.Targets_ListBox.Location = new System.Drawing.Point(5, 76);
            this.Targets_ListBox.Name = "Targets_ListBox";
            this.Targets_ListBox.Size = new System.Drawing.Size(274, 186);
            this.Targets_ListBox.TabIndex = 12;
            // 
            // Targets_Label
            // 
            this.Targets_Label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.Targets_Label.Location = new System.Drawing.Point(5, 58);
            this.Targets_Label.Name = "Targets_Label";
            this.Targets_Label.Size = new System.Drawing.Size(225, 15);
            this.Targets_Label.TabIndex = 13;
            this.Targets_Label.Text = "Targets:";
            // 
            // State_Label
            // 
            this.State_Label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.State_Label.Location = new System.Drawing.Point(5, 35);
            this.State_Label.Name = "State_Label";
            this.State_Label.Size = new System.Drawing.Size(50, 20);
            this.State_Label.TabIndex = 14;
            this.State_Label.Text = "State:";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(5, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 20);
            this.label3.TabIndex = 0;
            this.label3.Text = "Feature:";
            // 
            // Main_Panel
            // 
            this.Main_Panel.Controls.Add(this.label3);
            this.Main_Panel.Controls.Add(this.OK_Button);
            this.Main_Panel.Controls.Add(this.Targets_ListBox);
            this.Main_Panel.Controls.Add(this.Targets_Label);
            this.Main_Panel.Controls.Add(this.State_Label);
            this.Main_Panel.Controls.Add(this.Question_ComboBox);
            this.Main_Panel.Controls.Add(this.Answer_ComboBox);
            this.Main_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_Panel.Location = new System.Drawing.Point(0, 25);
            this.Main_Panel.Name = "Main_Panel";
            this.Main_Panel.Size = new System.Drawing.Size(284, 336);
            this.Main_Panel.TabIndex = 0;
            // 
            // AnalyseFilter_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(284, 361);
            this.Controls.Add(this.Main_Panel);
            this.Controls.Add(this.headerControl1);
            this.Name = "AnalyseFilter_Form";
            this.Text = "Filter";
            this.Main_Panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
    }


}
