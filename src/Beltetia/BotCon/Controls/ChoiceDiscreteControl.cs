/*
 * Offers up to three named answers plus a blank choice as buttons, and reports the click through
 * OnNext. ValueList fills the button captions from a pipe-separated string. Value highlights the
 * button whose caption equals the value's text. Every resize recomputes the button widths and
 * positions.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalririo.Beltetia.BotCon.Business;

namespace Jalririo.Beltetia.BotCon.Controls
{
    public class ChoiceDiscreteControl : System.Windows.Forms.UserControl
    {
        public System.EventHandler OnNext;

        public ChoiceDiscreteControl()
        {
            InitializeComponent();
        }

        #region Properties and Methods

        private Value _Value;
        private string _ValueList;

        /// <summary>
        /// Expects exactly three parts, e.g. "Low|Medium|High"; any other count leaves the buttons
        /// untouched, and an empty part, such as the last one in "Low|High|", hides that button.
        /// </summary>
        public string ValueList
        {
            get { return _ValueList; }
            set
            {
                _ValueList = value;
                UpdateButtonStrings();
            }
        }

        public Value Value
        {
            get { return _Value; }
            set
            {
                _Value = value;
                UpdateButtonColors();
            }
        }

        #endregion Properties and Methods

        #region Methods

        /// <summary>
        /// A value highlights a button only when its ToString equals the caption exactly; blank
        /// values are matched by type instead, since the blank button's caption stays fixed.
        /// </summary>
        private void UpdateButtonColors()
        {
            Color valueFocusColor = Determinator.Player.Business.AppColors.DarkGray;
            if (_Value.ToString() == Button1.Text) { Button1.BackColor = valueFocusColor; }
            if (_Value.ToString() == Button2.Text) { Button2.BackColor = valueFocusColor; }
            if (_Value.ToString() == Button3.Text) { Button3.BackColor = valueFocusColor; }
            if (_Value is BlankValue) { ButtonB.BackColor = valueFocusColor; }
        }

        private void UpdateButtonStrings()
        {
            // split string by | to array
            string[] valuesArray = _ValueList.Split('|');
            if (valuesArray.Length != 3) { return; }

            // first three buttons show feature values
            Button1.Text = valuesArray[0];
            Button2.Text = valuesArray[1];
            Button3.Text = valuesArray[2];

            Button1.Visible = (Button1.Text != string.Empty);
            Button2.Visible = (Button2.Text != string.Empty);
            Button3.Visible = (Button3.Text != string.Empty);
        }

        private void Button_Click(object sender, EventArgs e)
        {
            if (!(sender is Button)) { return; }

            Button button = sender as Button;
  
            // Starts as NullValue so a click from any other button still reports a value; each
            // StringValue carries the button's index 0..2 along with its caption.
            Value val = new NullValue();
            if (button == Button1) { val = new StringValue(0, button.Text); }
            if (button == Button2) { val = new StringValue(1, button.Text); }
            if (button == Button3) { val = new StringValue(2, button.Text); }
            if (button == ButtonB) { val = new BlankValue(); }

            if (OnNext != null)
            {
                OnNext.Invoke(sender, new Common.ValueEventArgs(val));
            }
        }
        #endregion Methods

        public void ResizeButtons()
        {
            int widthBlankButton = 40 * AppSettings.Instance.ScaleFactor();
            // At width 240 and scale 1, each button is 63 wide, placed at 5, 68 and 131, with the
            // blank button at 196 after a 2-pixel gap.
            int widthButton = Math.Min(120, (this.Width - widthBlankButton - 10)/3);
            Button1.Width = widthButton;
            Button2.Width = widthButton;
            Button3.Width = widthButton;
            ButtonB.Width = widthBlankButton;

            Button1.Left = 5 + (0 * widthButton);
            Button2.Left = 5 + (1 * widthButton);
            Button3.Left = 5 + (2 * widthButton);
            ButtonB.Left = 7 + (3 * widthButton);

        }

        /// <summary>
        /// Wired in InitializeComponent, so the buttons are laid out again on every size change.
        /// </summary>
        private void ChoiceDiscreteControl_Resize(object sender, EventArgs e)
        {
            ResizeButtons();
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button Button1;
        private System.Windows.Forms.Button Button2;
        private System.Windows.Forms.Button Button3;
        private System.Windows.Forms.Button ButtonB;
        private System.Windows.Forms.Panel Main_Panel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Button1 = new System.Windows.Forms.Button();
            this.Button2 = new System.Windows.Forms.Button();
            this.Button3 = new System.Windows.Forms.Button();
            this.ButtonB = new System.Windows.Forms.Button();
            this.Main_Panel = new System.Windows.Forms.Panel();
            this.Main_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Button1
            // 
            this.Button1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Button1.Location = new System.Drawing.Point(5, 0);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(60, 25);
            this.Button1.TabIndex = 0;
            this.Button1.Text = "1";
            this.Button1.Click += new System.EventHandler(this.Button_Click);
            // 
            // Button2
            // 
            this.Button2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Button2.Location = new System.Drawing.Point(65, 0);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(60, 25);
            this.Button2.TabIndex = 1;
            this.Button2.Text = "2";
            this.Button2.Click += new System.EventHandler(this.Button_Click);
            // 
            // Button3
            // 
            this.Button3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Button3.Location = new System.Drawing.Point(125, 0);
            this.Button3.Name = "Button3";
            this.Button3.Size = new System.Drawing.Size(60, 25);
            this.Button3.TabIndex = 2;
            this.Button3.Text = "3";
            this.Button3.Click += new System.EventHandler(this.Button_Click);
            // 
            // ButtonB
            // 
            this.ButtonB.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ButtonB.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.ButtonB.Location = new System.Drawing.Point(190, 0);
            this.ButtonB.Name = "ButtonB";
            this.ButtonB.Size = new System.Drawing.Size(45, 25);
            this.ButtonB.TabIndex = 3;
            this.ButtonB.Text = "N/A";
            this.ButtonB.Click += new System.EventHandler(this.Button_Click);
            // 
            // Main_Panel
            // 
            this.Main_Panel.Controls.Add(this.Button1);
            this.Main_Panel.Controls.Add(this.Button3);
            this.Main_Panel.Controls.Add(this.ButtonB);
            this.Main_Panel.Controls.Add(this.Button2);
            this.Main_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_Panel.Location = new System.Drawing.Point(0, 0);
            this.Main_Panel.Name = "Main_Panel";
            this.Main_Panel.Size = new System.Drawing.Size(240, 35);
            // 
            // ChoiceDiscreteControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.Main_Panel);
            this.Name = "ChoiceDiscreteControl";
            this.Size = new System.Drawing.Size(240, 35);
            this.Resize += new System.EventHandler(this.ChoiceDiscreteControl_Resize);
            this.Main_Panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
