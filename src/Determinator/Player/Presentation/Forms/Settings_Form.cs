using System;
using System.Drawing;
using System.Windows.Forms;
using Jalririo.Beltetia.BotCon.Business;
using Jalririo.Beltetia.BotCon.Common;
using Jalririo.Determinator.Player.Utils.Help;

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

			this.headerControl1.HeaderContextID = HelpConstants.Options;
			// Bound before ShowSettings, which selects the stored colour from this list.
			Color_ComboBox.DataSource = SkinColor.GetAll();

			this.AppSettings = appSettings;

			ShowSettings();
		} // End of Sub New

		public AppSettings AppSettings { get; set; }

		private bool _Reset;
		//-------------------------------------------------------------------------

		private void OK_Button_Click(object sender, EventArgs e) {
			// Defaults shown by Reset replace the settings only here; the shown colour is kept.
			if (_Reset) {
				AppSettings.ResetToDefault();
				Skin.BackColor = (SkinColor)Color_ComboBox.SelectedValue;
			}
			ReadSettings();

			Skin.SkinForm(Constants.MainForm);

			DialogResult = DialogResult.Yes;
		} // End of OK_Button_Click

		private void ReadSettings() {
			// An empty selection is stored as an empty string.
			AppSettings.StartBrowse = Convert.ToString(StartBrowse_ComboBox.SelectedItem);
			AppSettings.StartMatch = Convert.ToString(StartMatch_ComboBox.SelectedItem);
			AppSettings.FontSize = Convert.ToInt32(FontSize_NumericUpDown.Value);
			AppSettings.ConfirmExit = ConfirmExit_CheckBox.Checked;
			AppSettings.SavePosition = SavePosition_CheckBox.Checked;
			AppSettings.SaveSize = SaveSize_CheckBox.Checked;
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
		/// Shows the defaults except the language. The settings are reset only on OK, so closing
		/// the dialog keeps them.
		/// </summary>
		private void Reset_Button_Click(object sender, EventArgs e) {
			string language = AppSettings.Language;
			AppSettings settings = AppSettings;
			AppSettings = new AppSettings();
			AppSettings.Language = language;
			ShowSettings();
			AppSettings = settings;
			_Reset = true;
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
