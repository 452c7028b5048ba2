using System;
using System.Windows.Forms;
using Jalririo.Beltetia.BotCon.Controls;
using Jalririo.Beltetia.BotCon.FormControls;
using Common = Jalririo.Beltetia.BotCon.Common;

namespace Jalririo.Determinator.Player.Presentation.Forms
{
    public class MatchQuestions_Form : Master_Form
    {
        /// <summary>
        /// Vereist ontwerpvariabele.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Controls
            private Jalririo.Beltetia.BotCon.FormControls.QuestionsControl MainQuestionsControl;
        #endregion Controls
        #region Init
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="owner"></param>
        public MatchQuestions_Form(Form owner, int startIndex)
            : base(owner)
        {
            InitializeComponent();

            Common.Skin.SkinForm(this);

            this.Load+= (s,e)=>     MainQuestionsControl.Init(startIndex);

        }

        public void DoComplete(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Yes;
        }

        private void MatchQuestions_Form_Resize(object sender, EventArgs e)
        {
            MainQuestionsControl.Width = this.Width;
            MainQuestionsControl.ResizeButtons();
        }


        #endregion Init

        public void PressLastAnswer()
        {
            MainQuestionsControl.PressLastAnswer();
        }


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
            this.MainQuestionsControl = new Jalririo.Beltetia.BotCon.FormControls.QuestionsControl();
            this.SuspendLayout();
            // 
            // MainQuestionsControl
            // 
            this.MainQuestionsControl.BackColor = System.Drawing.SystemColors.Window;
            this.MainQuestionsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainQuestionsControl.Location = new System.Drawing.Point(0, 0);
            this.MainQuestionsControl.Name = "MainQuestionsControl";
            this.MainQuestionsControl.Size = new System.Drawing.Size(464, 601);
            this.MainQuestionsControl.TabIndex = 0;
            // 
            // MatchQuestions_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(464, 601);
            this.Controls.Add(this.MainQuestionsControl);
            this.Name = "MatchQuestions_Form";
            this.Text = "Match";
            this.Resize += new System.EventHandler(this.MatchQuestions_Form_Resize);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
