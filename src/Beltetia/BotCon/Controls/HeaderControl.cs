/*
 * A docked title strip: a bold label fills the control and a 16-pixel help button is anchored at
 * its top right, so the button stays in the corner when the control widens.
 */
using System.Windows.Forms;
using Jalririo.Determinator.Player.Presentation.Controls;

namespace Jalririo.Beltetia.BotCon.Controls
{
    /// <summary>
    /// The title bar at the top of every screen, with a help button that opens the screen's help
    /// topic.
    /// </summary>
    public class HeaderControl : UserControl
    {
        public HeaderControl()
        {
            InitializeComponent();
        }

        public string HeaderText
        {
            get { return Header_Label.Text; }
            set { Header_Label.Text = value; }
        }

        /// <summary>
        /// The help topic, one of HelpConstants.
        /// </summary>
        public int HeaderContextID
        {
            // Read and written straight on the help button; this control keeps no copy of the
            // topic.
            get { return Help_Button.ContextID; }
            set { Help_Button.ContextID = value; }
        }

        #region Component Designer generated code

        private Label Header_Label;
        private Help_Button Help_Button;

        private void InitializeComponent()
        {
            this.Header_Label = new System.Windows.Forms.Label();
            this.Help_Button = new Jalririo.Determinator.Player.Presentation.Controls.Help_Button();
            this.SuspendLayout();
            // 
            // Header_Label
            // 
            this.Header_Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Header_Label.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Header_Label.Name = "Header_Label";
            this.Header_Label.Text = "Header";
            this.Header_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Help_Button
            // 
            this.Help_Button.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Help_Button.Location = new System.Drawing.Point(219, 4);
            this.Help_Button.Name = "Help_Button";
            this.Help_Button.Size = new System.Drawing.Size(16, 16);
            // 
            // HeaderControl
            // 
            this.Controls.Add(this.Help_Button);
            this.Controls.Add(this.Header_Label);
            this.Name = "HeaderControl";
            this.Size = new System.Drawing.Size(240, 25);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
