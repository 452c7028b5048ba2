/*
 * Shows a browse-features control that fills the window, seeded from the constructor with a
 * starting feature, the list to browse and a title. InitializeComponent must run before anything
 * else in the constructor, because it creates the control that Init and SetTitle use. The shared
 * skin is applied between the two steps. Dispose releases the designer components and then calls
 * the base form's Dispose.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Jalririo.Beltetia.BotCon.Business;
using Jalririo.Determinator.Player.Utils.Common;
using Jalririo.Beltetia.BotCon.Common;

namespace Jalririo.Determinator.Player.Presentation.Forms
{
    public class AnalyseBrowseFeatures_Form : Master_Form
    {
        private Jalririo.Beltetia.BotCon.FormControls.BrowseFeatures_Control browseFeatures_Control1;
        #region windows code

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
            this.browseFeatures_Control1 = new Jalririo.Beltetia.BotCon.FormControls.BrowseFeatures_Control();
            this.SuspendLayout();
            // 
            // browseFeatures_Control1
            // 
            this.browseFeatures_Control1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browseFeatures_Control1.Location = new System.Drawing.Point(0, 0);
            this.browseFeatures_Control1.Name = "browseFeatures_Control1";
            this.browseFeatures_Control1.Size = new System.Drawing.Size(240, 294);
            this.browseFeatures_Control1.TabIndex = 0;
            // 
            // AnalyseBrowseFeatures_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.browseFeatures_Control1);
            this.Name = "AnalyseBrowseFeatures_Form";
            this.Text = "Browse";
            this.ResumeLayout(false);

        }
        #endregion

        #region constructors

        public AnalyseBrowseFeatures_Form(Form owner, string title, Feature feature, IEnumerable<Feature> featureList) : base(owner)
        {
            InitializeComponent();

            this.SkinForm();

            // Init gets the starting feature and the full list together, so the list is what the
            // control steps through.
            browseFeatures_Control1.Init(feature, featureList);
            browseFeatures_Control1.SetTitle(title);
        }

        #endregion

      }


}
