/*
 * Lets the user pick a number from a stepped range on a track bar, or choose blank instead, and
 * reports the choice through OnNext. SetTrackBar maps the range onto integer positions from 0
 * upward. The Value setter and the click handler both convert between a position p and the number
 * min + p * step. SetTrackBar should run before Value is set, because that conversion divides by
 * the stored step.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalririo.Beltetia.BotCon.Business;

namespace Jalririo.Beltetia.BotCon.Controls
{
    public class ChoiceContinuousControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Plain delegate field that Button_Click invokes with the clicked button as sender and a
        /// ValueEventArgs carrying the chosen value; it stays null until a handler is assigned.
        /// </summary>
        public System.EventHandler OnNext;

        public ChoiceContinuousControl()
        {
            InitializeComponent();
        }
                #region Properties and Methods

        private double _MinValue = 0.0;
        private double _MaxValue = 0.0;
        private double _StepValue = 0.0;

        private Value _Value;
        /// <summary>
        /// Setting this highlights the matching button and moves the bar to the DoubleValue's
        /// position; it does not raise OnNext.
        /// </summary>
        public Value Value
        {
            get { return _Value; }
            set
            {
                _Value = value;
                UpdateButtonColors();
                UpdateButtonStrings();
            }
        }

        #endregion Properties and Methods

        #region Methods

        private void UpdateButtonColors()
        {
            Color valueFocusColor = Determinator.Player.Business.AppColors.DarkGray;
            if (Value is DoubleValue) { this.Value_Button.BackColor = valueFocusColor; }
            if (Value is BlankValue) { this.Blank_Button.BackColor = valueFocusColor; }
        }

        private void UpdateButtonStrings()
        {
            if (_Value is BlankValue || _Value is NullValue)
            {
                Value_TrackBar.Value = Value_TrackBar.Minimum;
                return;
            }

            DoubleValue dv = _Value as DoubleValue;
            // The position is the count of steps above the minimum, truncated by the cast: with
            // min 0 and step 0.5, a value of 3.5 gives position 7.
            Value_TrackBar.Value = (int)((dv.Value - _MinValue) / _StepValue);
        }


        /// <summary>
        /// Replaces the designer's 200..1200 range with positions 0..N, where N = (max - min) /
        /// step truncated, so min 0, max 10 and step 0.5 give positions 0..20.
        /// </summary>
        public void SetTrackBar(double minValue, double maxValue, double stepValue)
        {
            _MinValue = minValue;
            _MaxValue = maxValue;
            _StepValue = stepValue;

            Value_TrackBar.Minimum = 0;
            Value_TrackBar.Maximum = (int)((maxValue - minValue) / stepValue);
            Value_TrackBar.TickFrequency = 1;
            Value_TrackBar.LargeChange = 1;
            Value_TrackBar.SmallChange = 1;
            Value_TrackBar.Value = Value_TrackBar.Minimum;

            // Called directly so the button text shows the new minimum even when the position is
            // already 0 and the bar raises no ValueChanged.
            ValueTrackBar_ValueChanged(this, null);
        }

        private void Button_Click(object sender, EventArgs e)
        {
            if (!(sender is Button)) { return; }

            Button button = sender as Button;
            Value val = new BlankValue();
            // Only the value button yields a number, read from the current bar position; any other
            // button yields a blank.
            if (button == Value_Button) { val = new DoubleValue(_MinValue + Value_TrackBar.Value * _StepValue); }

            if (OnNext != null)
            {
                OnNext.Invoke(sender, new Common.ValueEventArgs(val));
            }
        }

        private void ValueTrackBar_ValueChanged(object sender, EventArgs e)
        {
            double newValue = _MinValue + (Value_TrackBar.Value * _StepValue);
            Value_Button.Text = newValue.ToString("F2");
        }

        public void ResizeButtons()
        {
            // At width 240 and scale 1, widthButton = (240 - 40 - 10) / 3 = 63, so the bar spans
            // 5..131, the value button 131..194 and the blank button 196..236.
            int widthBlankButton = 40 * AppSettings.Instance.ScaleFactor();
            int widthButton = Math.Min(120, (this.Width - widthBlankButton - 10)/3);
            Value_Button.Width = widthButton;
            Blank_Button.Width = widthBlankButton;
            Value_TrackBar.Width = 2 * widthButton;

            Value_TrackBar.Left = 5 + (0 * widthButton);
            Value_Button.Left = 5 + (2 * widthButton);
            Blank_Button.Left = 7 + (3 * widthButton);
        }

        #endregion Methods

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button Blank_Button;
        private System.Windows.Forms.Button Value_Button;
        private System.Windows.Forms.TrackBar Value_TrackBar;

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
            this.Blank_Button = new System.Windows.Forms.Button();
            this.Value_Button = new System.Windows.Forms.Button();
            this.Value_TrackBar = new System.Windows.Forms.TrackBar();
            this.SuspendLayout();
            // 
            // Blank_Button
            // 
            this.Blank_Button.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Blank_Button.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.Blank_Button.Location = new System.Drawing.Point(190, 0);
            this.Blank_Button.Name = "Blank_Button";
            this.Blank_Button.Size = new System.Drawing.Size(45, 25);
            this.Blank_Button.TabIndex = 7;
            this.Blank_Button.Text = "N/A";
            this.Blank_Button.Click += new System.EventHandler(this.Button_Click);
            // 
            // Value_Button
            // 
            this.Value_Button.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Value_Button.Location = new System.Drawing.Point(125, 0);
            this.Value_Button.Name = "Value_Button";
            this.Value_Button.Size = new System.Drawing.Size(60, 25);
            this.Value_Button.TabIndex = 6;
            this.Value_Button.Text = "VALUE";
            this.Value_Button.Click += new System.EventHandler(this.Button_Click);
            // 
            // Value_TrackBar
            // 
            this.Value_TrackBar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Value_TrackBar.Location = new System.Drawing.Point(0, 0);
            this.Value_TrackBar.Maximum = 1200;
            this.Value_TrackBar.Minimum = 200;
            this.Value_TrackBar.Name = "Value_TrackBar";
            this.Value_TrackBar.Size = new System.Drawing.Size(125, 25);
            this.Value_TrackBar.TabIndex = 8;
            this.Value_TrackBar.TickFrequency = 50;
            this.Value_TrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.Value_TrackBar.Value = 200;
            this.Value_TrackBar.ValueChanged += new System.EventHandler(this.ValueTrackBar_ValueChanged);
            // 
            // ChoiceContinuousControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.Value_TrackBar);
            this.Controls.Add(this.Blank_Button);
            this.Controls.Add(this.Value_Button);
            this.Name = "ChoiceContinuousControl";
            this.Size = new System.Drawing.Size(240, 35);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
