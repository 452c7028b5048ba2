/*
 * Lets the user browse a list of feature targets. Init binds the list to the combo box, sizes the
 * scroll bar to it, and picks a starting target and view. Choosing a target, by combo box or by
 * scroll bar, fills the description, labels and picture views, and each selector follows the
 * other's index. The three views overlap in the info panel, and the radio buttons bring one to the
 * front. Init must run before use, because it adds the picture control and binds the list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalririo.Beltetia.BotCon.Business;
using Jalririo.Beltetia.BotCon.Controls;

namespace Jalririo.Beltetia.BotCon.FormControls
{
    public partial class BrowseTargets_Control : UserControl
    {
        /// <summary>
        /// A single picture control serves every target; ShowTarget swaps its picture list instead
        /// of creating a new control.
        /// </summary>
        private readonly Picture_Control _PictureControl = new Picture_Control(string.Empty);

        public BrowseTargets_Control()
        {
            InitializeComponent();
            this.headerControl1.HeaderContextID = Jalririo.Determinator.Player.Utils.Help.HelpConstants.Browse;
        }

        public void SetTitle(string title)
        {
            this.headerControl1.HeaderText = title;
        }

        public void Init(FeatureTarget target, IEnumerable<FeatureTarget> targetList)
        {
            this.Description_TextBox.Font = AppSettings.Instance.Font;
            this.Description_TextBox.Select(0, 0);
            this.Labels_TextBox.Font = AppSettings.Instance.Font;
            this.Labels_TextBox.Select(0, 0);
            // The picture control fills the same panel as both text boxes, so the three views
            // overlap and only the front one shows.
            this.InfoPanel.Controls.Add(_PictureControl);
            this._PictureControl.Dock = DockStyle.Fill;
            this.TargetsComboBox.DataSource = new List<FeatureTarget>(targetList);
            this.TargetsComboBox.DisplayMember = "Name";
            this.Target_ScrollBar.Minimum = 0;
            // LargeChange of 1 makes Maximum reachable, so scroll values match combo indices one
            // to one: 5 targets give Maximum 4 and values 0 to 4.
            this.Target_ScrollBar.Maximum = Math.Max(0, this.TargetsComboBox.Items.Count - 1);
            this.Target_ScrollBar.SmallChange = 1;
            this.Target_ScrollBar.LargeChange = 1;
            this.Target_ScrollBar.Value = 0;
            // Checked by reference against the shared Empty instance, which means no target was
            // given.
            if (!object.ReferenceEquals(target, FeatureTarget.Empty))
            {
                this.TargetsComboBox.SelectedItem = target;
            }
            else if (this.TargetsComboBox.Items.Count > 0)
            {
                // An empty list, such as a search that found nothing, shows no target.
                this.TargetsComboBox.SelectedIndex = 0;
            }
            // Any setting other than Text starts on the image view. Show_Text is called directly
            // because the designer has already checked the Text button, so checking it again
            // raises no event.
            if (AppSettings.Instance.StartBrowse == "Text")
            {
                this.InfoText_RadioButton.Checked = true;
                Show_Text();
            }
            else
            {
                this.InfoImage_RadioButton.Checked = true;
                Show_Image();
            }
        }

        private void TargetsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowTarget(TargetsComboBox.SelectedValue as FeatureTarget);
            this.Target_ScrollBar.Value = this.TargetsComboBox.SelectedIndex;
        }

        private void ShowTarget(FeatureTarget aTarget)
        {
            this.Description_TextBox.Text = aTarget.Description;
            this.Labels_TextBox.Text = GetLabelText(aTarget);
            _PictureControl.SetPictureList(aTarget.PictureList);
        }

        /// <summary>
        /// Pairs each of the selected data model's six label names with the target's label of the
        /// same number.
        /// </summary>
        private string GetLabelText(FeatureTarget target)
        {
            return string.Empty
                + GetLabel(BusinessComponent.Instance.SelectedDataModel.Label1, target.GetLabel(1))
                + GetLabel(BusinessComponent.Instance.SelectedDataModel.Label2, target.GetLabel(2))
                + GetLabel(BusinessComponent.Instance.SelectedDataModel.Label3, target.GetLabel(3))
                + GetLabel(BusinessComponent.Instance.SelectedDataModel.Label4, target.GetLabel(4))
                + GetLabel(BusinessComponent.Instance.SelectedDataModel.Label5, target.GetLabel(5))
                + GetLabel(BusinessComponent.Instance.SelectedDataModel.Label6, target.GetLabel(6));
        }

        private string GetLabel(string key, string value)
        {
            if (key == string.Empty)
            {
                return string.Empty;
            }
            // Key Color with value red;blue gives "Color: red; blue" and a line break.
            return string.Format("{0}: {1}\r\n", key, value.Replace(";", "; "));
        }

        /// <summary>
        /// Only the Image and Labels buttons are wired here, but choosing Text still arrives
        /// because the button losing its check raises the event.
        /// </summary>
        private void InfoType_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (this.InfoText_RadioButton.Checked)
            {
                Show_Text();
            }
            else if (this.InfoImage_RadioButton.Checked)
            {
                Show_Image();
            }
            else if (this.InfoLabel_RadioButton.Checked)
            {
                Show_Labels();
            }
        }

        /// <summary>
        /// Focus goes back to the combo box so its arrow-key handling keeps working after a radio
        /// button click.
        /// </summary>
        private void Show_Labels()
        {
            Labels_TextBox.BringToFront();
            TargetsComboBox.Focus();
        }

        private void Show_Image()
        {
            _PictureControl.BringToFront();
            TargetsComboBox.Focus();
        }

        private void Show_Text()
        {
            Description_TextBox.BringToFront();
            TargetsComboBox.Focus();
        }

        /// <summary>
        /// Up and Down stay unhandled so the combo box moves to another target; every other key is
        /// swallowed.
        /// </summary>
        private void TargetsComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                _PictureControl.NextPicture();
            }
            if (e.KeyCode == Keys.Left)
            {
                _PictureControl.PreviousPicture();
            }
            if ((e.KeyCode == Keys.Up) || (e.KeyCode == Keys.Down))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Typed characters are discarded so the combo box text cannot change by typing.
        /// </summary>
        private void TargetsComboBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Each selector sets the other's index, so both stay on the same target.
        /// </summary>
        private void Target_ScrollBar_ValueChanged(object sender, EventArgs e)
        {
            TargetsComboBox.SelectedIndex = Target_ScrollBar.Value;
        }
    }
}
