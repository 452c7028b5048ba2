using System;
using System.Windows.Forms;
using Jalririo.Beltetia.BotCon.FormControls;
using Jalririo.Beltetia.BotCon.Business;
using Jalririo.Beltetia.BotCon.Controls;
using Jalririo.Beltetia.BotCon.Common;
namespace Jalririo.Determinator.Player.Presentation.Forms
{
    public class MatchResultsOne_Form : Master_Form
    {
        /// <summary>
        /// Vereist ontwerpvariabele.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Controls
        private ResultsMatchControl resultsMatchControl1; 
        #endregion Controls

        #region Init
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="aOwner"></param>
         public MatchResultsOne_Form(FeatureTarget aTarget, Form aOwner)
             :base(aOwner)
        {
            InitializeComponent();
            _Target = aTarget;

        }

        private readonly FeatureTarget _Target;

        private void ResultsMatch_Form_Load(object sender, EventArgs e)
        {
            resultsMatchControl1.Init(_Target,
                BusinessComponent.Instance.TargetScores,
                BusinessComponent.Instance.Questions,
                BusinessComponent.Instance.FeatureTargets);
           
        }
        #endregion Init


        /// <summary> 
        /// Gebruikte resources opschonen.
        /// </summary>
        /// <param name="disposing">True als beheerde resources moeten worden verwijderd; anders False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer-ondersteuning - wijzig de inhoud van deze methode niet met de code-editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.resultsMatchControl1 = new Jalririo.Beltetia.BotCon.FormControls.ResultsMatchControl();
            this.SuspendLayout();
            // 
            // resultsMatchControl1
            // 
            this.resultsMatchControl1.BackColor = System.Drawing.SystemColors.Window;
            this.resultsMatchControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultsMatchControl1.Location = new System.Drawing.Point(0, 0);
            this.resultsMatchControl1.Name = "resultsMatchControl1";
            this.resultsMatchControl1.Size = new System.Drawing.Size(260, 350);
            this.resultsMatchControl1.TabIndex = 0;
            // 
            // MatchResultsOne_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(260, 350);
            this.Controls.Add(this.resultsMatchControl1);
            this.Name = "MatchResultsOne_Form";
            this.Text = "Match";
            this.Load += new System.EventHandler(this.ResultsMatch_Form_Load);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
