/*
 * One result row: setting Target stores the target and shows its ToString as the link text, and a
 * click on the link calls any handlers in OnNext with this control as sender and the target
 * wrapped in TargetEventArgs.
 */
using System;
using System.Windows.Forms;
using Jalririo.Beltetia.BotCon.Business;
using Jalririo.Beltetia.BotCon.Common;

namespace Jalririo.Beltetia.BotCon.Controls
{
    /// <summary>
    /// A target in the list of match results; a click raises OnNext with the target, which opens
    /// its results.
    /// </summary>
    public class MatchControl : UserControl
    {
        public EventHandler OnNext;
        private FeatureTarget _Target;

        public MatchControl()
        {
            InitializeComponent();
        }

        public FeatureTarget Target
        {
            get { return _Target; }
            set
            {
                _Target = value;
                // Target must not be set to null, as its ToString gives the text.
                Target_LinkLabel.Text = value.ToString();
            }
        }

        private void Target_LinkLabel_Click(object sender, EventArgs e)
        {
            if (OnNext != null)
            {
                // With no handler attached, the click does nothing.
                OnNext.Invoke(this, new TargetEventArgs(Target));
            }
        }

        #region Component Designer generated code

        private LinkLabel Target_LinkLabel;

        private void InitializeComponent()
        {
            this.Target_LinkLabel = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // Target_LinkLabel
            // 
            this.Target_LinkLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Target_LinkLabel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.Target_LinkLabel.Name = "Target_LinkLabel";
            this.Target_LinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Target_LinkLabel.Click += new System.EventHandler(this.Target_LinkLabel_Click);
            // 
            // MatchControl
            // 
            this.Controls.Add(this.Target_LinkLabel);
            this.Name = "MatchControl";
            this.Size = new System.Drawing.Size(160, 20);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
