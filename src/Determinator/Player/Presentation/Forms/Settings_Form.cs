using System;
using System.Drawing;
using System.Windows.Forms;
using Jalririo.Beltetia.BotCon.Business;
using Jalririo.Beltetia.BotCon.Common;

namespace Jalririo.Determinator.Player.Presentation.Forms {
	//-------------------------------------------------------------------------
	// -> Main
	//-------------------------------------------------------------------------
	public partial class Settings_Form : Master_Form {
		/// <summary>
		/// Edits the given settings; the main form is reskinned only on OK.
		/// </summary>
		public Settings_Form(Form owner, AppSettings appSettings)
			: base(owner) {
			InitializeComponent();

			this.headerControl1.HeaderContextID = 330;
			// Bound before ShowSettings, which selects the stored colour from this list.
			Color_ComboBox.DataSource = SkinColor.GetAll();

			this.AppSettings = appSettings;

			ShowSettings();
		} // End of Sub New

		public AppSettings AppSettings { get; set; }
		//-------------------------------------------------------------------------

		private void OK_Button_Click(object sender, EventArgs e) {
			ReadSettings();

			Skin.SkinForm(Constants.MainForm);

			DialogResult = DialogResult.Yes;
		} // End of OK_Button_Click

		private void ReadSettings() {
			// An empty selection is stored as an empty string.
			AppSettings.StartBrowse = Convert.ToString(StartBrowse_ComboBox.SelectedItem);
			AppSettings.StartMatch = Convert.ToString(StartMatch_ComboBox.SelectedItem);
			AppSettings.FontSize = Convert.ToInt32(FontSize_NumericUpDown.Value);
			AppSettings.ConfirmExit = Convert.ToBoolean(ConfirmExit_CheckBox.Checked);
			AppSettings.SavePosition = Convert.ToBoolean(SavePosition_CheckBox.Checked);
			AppSettings.SaveSize = Convert.ToBoolean(SaveSize_CheckBox.Checked);
			// Throws if no colour is selected.
			AppSettings.Color = ((SkinColor)Color_ComboBox.SelectedValue).Name;
			AppSettings.Language = Convert.ToString(Language_ComboBox.SelectedItem);
		} // End of ReadSettings

		private void ShowSettings() {
			StartBrowse_ComboBox.SelectedItem = AppSettings.StartBrowse;
			StartMatch_ComboBox.SelectedItem = AppSettings.StartMatch;
			// Throws unless the stored size lies in the designer range 8 to 12.
			FontSize_NumericUpDown.Value = AppSettings.FontSize;
			ConfirmExit_CheckBox.Checked = AppSettings.ConfirmExit;
			SavePosition_CheckBox.Checked = AppSettings.SavePosition;
			SaveSize_CheckBox.Checked = AppSettings.SaveSize;
			Color_ComboBox.SelectedItem = SkinColor.FromString(AppSettings.Color);
			Language_ComboBox.SelectedItem = AppSettings.Language;
		} // End of ShowSettings

		/// <summary>
		/// Restores defaults except the language and switches this dialog to the shared instance.
		/// </summary>
		private void Reset_Button_Click(object sender, EventArgs e) {
			string language = AppSettings.Instance.Language;
			AppSettings.Instance.ResetToDefault();
			AppSettings = AppSettings.Instance;
			AppSettings.Language = language;
			ShowSettings();
		} // End of Reset_Button_Click

		private void Settings_Form_Load(object sender, EventArgs e) {
			this.Width = Constants.MinWindowWidth;
			this.Height = Constants.MinWindowHeight;
		} // End of Settings_Form_Load

		/// <summary>
		/// Previews the chosen colour on this dialog at once, before OK.
		/// </summary>
		private void Color_ComboBox_SelectedIndexChanged(object sender, EventArgs e) {
			Skin.BackColor = (SkinColor)Color_ComboBox.SelectedValue;
			Skin.SkinForm(this);
		}
	} // End of Class
} // End of Namespace
