/*
 * Shows a report file read-only, with its name in the name box and its whole text in the contents
 * box, caret at the start and nothing selected.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Jalririo.Determinator.Player.Utils.Help;

namespace Jalririo.Determinator.Player.Presentation.Forms {
	//-------------------------------------------------------------------------
	// -> Main
	//-------------------------------------------------------------------------
	public partial class UserReport_Form : Master_Form {
		public UserReport_Form(Form owner, string fileName)
			: base(owner) {
			InitializeComponent();
			this.Main_HeaderControl.HeaderContextID = HelpConstants.OpenReport;
			FileName_TextBox.Text = fileName;
			Contents_TextBox.Text = ReadText(fileName);
			Contents_TextBox.Select(0, 0);
		} // End of Sub New

		/// <summary>
		/// Returns the whole file as one string, or an empty string when the file is missing, so
		/// the box stays blank instead of failing.
		/// </summary>
		private string ReadText(string fileName) {
			if (File.Exists(fileName)) {
				using (StreamReader reader = new StreamReader(fileName)) {
					return reader.ReadToEnd();
				}
            } else {
                return string.Empty;
            }
		} // End of ReadText

		private void UserReport_Form_Load(object sender, EventArgs e) {
			// Windows CE keeps the designer width, while other platforms widen to 550.
			if (Environment.OSVersion.Platform != PlatformID.WinCE) {
				this.Width = 550;
			}
		} // End of UserReport_Form_Load
	} // End of Class 
} // End of Namespace
