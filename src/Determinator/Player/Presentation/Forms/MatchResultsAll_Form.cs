using System;
using System.Windows.Forms;
using Jalririo.Beltetia.BotCon.FormControls;

namespace Jalririo.Determinator.Player.Presentation.Forms
{
    using Business = Jalririo.Beltetia.BotCon.Business;
    using Common = Jalririo.Beltetia.BotCon.Common;
    /// <summary>
    /// Lists the scores of all targets; clicking one opens that target's results.
    /// </summary>
    public class MatchResultsAll_Form : Master_Form
    {
        /// <summary>
        /// Vereist ontwerpvariabele.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Controls
        private ResultsListControl resultsListControl1; 
        #endregion Controls
        #region Init

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="owner"></param>
        public MatchResultsAll_Form(Form owner)
            :base(owner)
        {
             
            InitializeComponent();

            // Scores are read when the form loads, not when it is constructed.
            Load += (s,e) =>   resultsListControl1.Init(Business.BusinessComponent.Instance.TargetScores);
            
            // Attached after InitializeComponent, since the list control exists only from then on.
            resultsListControl1.OnNext += ShowTarget;
        }

        private void ShowTarget(object sender, EventArgs e)
        {
            // Only TargetEventArgs carry a target; other arguments are ignored.
            if (e is Common.TargetEventArgs)
            {
                // A new non-modal form per click, owned by this one, so several can be open at
                // once.
                MatchResultsOne_Form matchResults = new MatchResultsOne_Form((e as Common.TargetEventArgs).Target, this);
                matchResults.Show();
            }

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
            this.resultsListControl1 = new Jalririo.Beltetia.BotCon.FormControls.ResultsListControl();
            this.SuspendLayout();
            // 
            // resultsListControl1
            // 
            this.resultsListControl1.BackColor = System.Drawing.SystemColors.Window;
            this.resultsListControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultsListControl1.Location = new System.Drawing.Point(0, 0);
            this.resultsListControl1.Name = "resultsListControl1";
            this.resultsListControl1.Size = new System.Drawing.Size(464, 601);
            this.resultsListControl1.TabIndex = 0;
            // 
            // MatchResultsAll_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(464, 601);
            this.Controls.Add(this.resultsListControl1);
            this.Name = "MatchResultsAll_Form";
            this.Text = "Match";
            this.ResumeLayout(false);

        }

        #endregion

    }
}
