/*
 * Does the same job as the feature browser, but for targets: a browse-targets control fills the
 * window and is given a starting target, a list to step through and a title. InitializeComponent
 * must run before Init and SetTitle, because it creates the control they use. Dispose releases the
 * designer components before the base form's.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Jalririo.Beltetia.BotCon.Business;
using Jalririo.Determinator.Player.Utils.Common;
using Jalririo.Beltetia.BotCon.Common;

namespace Jalririo.Determinator.Player.Presentation.Forms
{
    public class AnalyseBrowseTargets_Form : Master_Form
    {
        #region form controls

        private Jalririo.Beltetia.BotCon.FormControls.BrowseTargets_Control _browseTargetsControl1;

        #endregion 

        #region windows code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._browseTargetsControl1 = new Jalririo.Beltetia.BotCon.FormControls.BrowseTargets_Control();
            this.SuspendLayout();
            // 
            // _browseTargetsControl1
            // 
            this._browseTargetsControl1.BackColor = System.Drawing.SystemColors.Window;
            this._browseTargetsControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._browseTargetsControl1.Location = new System.Drawing.Point(0, 0);
            this._browseTargetsControl1.Name = "_browseTargetsControl1";
            this._browseTargetsControl1.Size = new System.Drawing.Size(284, 361);
            this._browseTargetsControl1.TabIndex = 0;
            // 
            // AnalyseBrowseTargets_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(284, 361);
            this.Controls.Add(this._browseTargetsControl1);
            this.Name = "AnalyseBrowseTargets_Form";
            this.Text = "Browse";
            this.ResumeLayout(false);

        }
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

        #endregion
        
        #region constructors

        public AnalyseBrowseTargets_Form(Form owner, string title, FeatureTarget target, IEnumerable<FeatureTarget> targetList)
            : base(owner)
        {
           
            InitializeComponent();

            this.SkinForm();

            // When the filter form opens this window, the target is the selected row or
            // FeatureTarget.Empty, and the list is that form's current filter result.
            _browseTargetsControl1.Init(target, targetList);
            _browseTargetsControl1.SetTitle(title);

        }

        #endregion

    }  
}
