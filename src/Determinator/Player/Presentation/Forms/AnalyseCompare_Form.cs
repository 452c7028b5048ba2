/*
 * Opens a comparison of all targets, limited to the features in the chosen groups. The constructor
 * only stores the group list; the filtering happens in the Load handler, so SelectedGroups can
 * still be replaced after construction and before the form is shown. On load, every feature from
 * the shared business instance whose group is one of the selected groups is collected and passed,
 * with all targets, to the compare control.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Jalririo.Beltetia.BotCon.Business;
using Jalririo.Determinator.Player.Utils.Common;
using Jalririo.Beltetia.BotCon.Common;

namespace Jalririo.Determinator.Player.Presentation.Forms
{
    public class AnalyseCompare_Form : Master_Form
    {
        #region properties

        /// <summary>
        /// Must be non-null when Load fires, because the handler iterates over it.
        /// </summary>
        public List<FeatureGroup> SelectedGroups { get; set; }
        #endregion
        
        #region form controls

        private Jalririo.Beltetia.BotCon.FormControls.CompareTargets_Control _compareTargetsControl1;

        #endregion

        #region windows code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._compareTargetsControl1 = new Jalririo.Beltetia.BotCon.FormControls.CompareTargets_Control();
            this.SuspendLayout();
            // 
            // _compareTargetsControl1
            // 
            this._compareTargetsControl1.BackColor = System.Drawing.SystemColors.Window;
            this._compareTargetsControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._compareTargetsControl1.Location = new System.Drawing.Point(0, 0);
            this._compareTargetsControl1.Name = "_compareTargetsControl1";
            this._compareTargetsControl1.Size = new System.Drawing.Size(464, 601);
            this._compareTargetsControl1.TabIndex = 0;
            // 
            // AnalyseCompare_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(464, 601);
            this.Controls.Add(this._compareTargetsControl1);
            this.Name = "AnalyseCompare_Form";
            this.Text = "Compare";
            this.Load += new System.EventHandler(this.CompareTargets_Form_Load);
            this.ResumeLayout(false);

        }

        #endregion

        #region constructors
        
        public AnalyseCompare_Form(Form owner, List<FeatureGroup> featureGroupList) : base(owner)
        {
            InitializeComponent();
            SelectedGroups = featureGroupList;    
     
            this.SkinForm();
            
        }

        
        #endregion

        #region event handlers

        private void CompareTargets_Form_Load(object sender, EventArgs e)
        {
            // Determine selected features
            List<Feature> selectedFeatureList = new List<Feature>();
            // The outer loop keeps the features in their global order. A group listed twice in
            // SelectedGroups adds its features twice, and an empty list yields no features.
            foreach (Feature f in BusinessComponent.Instance.Features)
                foreach (FeatureGroup fg in SelectedGroups)
                    if (f.Group == fg) selectedFeatureList.Add(f);

            _compareTargetsControl1.Init(BusinessComponent.Instance.FeatureTargets, selectedFeatureList);

        }

        #endregion
    }
  
 

}
